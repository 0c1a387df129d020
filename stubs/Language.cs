// Replacement for bririlin.unity's language kit: the language the process runs in, from its culture.
using System.Globalization;

namespace bririlin.unity.kit
{
	public static class Language
	{
		public static string GetLanguageCode()
		{
			return CultureInfo.CurrentCulture.Name;
		}
	}
}
