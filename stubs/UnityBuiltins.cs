// Stand-in for the UnityScript runtime's builtins, which come with the engine: parseInt only.
using System.Globalization;

namespace UnityScript.Lang {
	public static class UnityBuiltins {
		// The whole string as a decimal integer.
		public static int parseInt(string value) {
			return int.Parse(value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
		}
	}
}
