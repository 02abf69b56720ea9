using System;
using System.Text.RegularExpressions;


namespace IronPdf.Extensions
{
	/// <summary>
	///     Regex that matches a wildcard mask where * stands for any text and ? for one character.
	/// </summary>
	#pragma warning disable CA1201
	internal sealed class WildcardRegex : Regex
	{
		/// <summary>
		///     Convert a wildcard mask to a safe regex escaped pattern
		/// </summary>
		public static string ToPattern(string mask) => "^" + System.Text.RegularExpressions.Regex.Escape(mask).Replace("\\*", ".*").Replace("\\?", ".") + "$";

		/// <summary>
		///     Whether the text holds a wildcard character
		/// </summary>
		public static bool HasWildcards(string text) => text.IndexOfAny("*?".ToCharArray()) != -1;

		/// <summary>
		///     Init with a wildcard mask to convert to regex pattern
		/// </summary>
		public WildcardRegex(string mask) : base(ToPattern(mask))
		{
		}

		/// <summary>
		///     Init with a wildcard mask to convert to regex pattern
		/// </summary>
		public WildcardRegex(string mask, RegexOptions options) : base(ToPattern(mask), options)
		{
		}
	}
	#pragma warning restore CA1201
}
