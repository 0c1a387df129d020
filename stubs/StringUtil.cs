// Replacement for bririlin.unity's string helpers.
using System;

namespace bririlin.unity.util
{
	public static class StringUtil
	{
		public static string[] Split(string s, string separator)
		{
			return s.Split(new string[] { separator }, StringSplitOptions.None);
		}

		public static string Replace(string template, string value)
		{
			return template.Replace("<0>", value);
		}
	}

	public static class StringEx
	{
		public static int Length(string s)
		{
			return (s == null) ? 0 : s.Length;
		}
	}
}
