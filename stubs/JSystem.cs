// Replacement for the java.lang helpers that the game was ported with.
using System;

namespace java.lang
{
	public static class JSystem
	{
		public static long CurrentTimeMillis()
		{
			return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		}
	}
}
