using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Represents a parser dedicated to custom URIs.
	/// </summary>
	internal sealed class UriParser
	{
		private string name;

		private System.GenericUriParserOptions options;

		/// <summary>
		/// Initializes a new instance of the <see cref="UriParser"/> class.
		/// </summary>
		/// <param name="name">The name of the parser or the root of the URI. It is stored in lowercase.</param>
		/// <param name="options">A bitwise combination of the enumeration values.</param>
		public UriParser(string name, System.GenericUriParserOptions options)
		{
			// Invariant lowercasing keeps the stored scheme the same under any current culture; a
			// null name throws here.
			this.name = name.ToLowerInvariant();
			// Options are stored as given, with no check on the flag combination.
			this.options = options;
		}

		/// <summary>
		/// Gets the name of the registered parser or the protocol name for a custom parser.
		/// </summary>
		/// <returns>The URI scheme name.</returns>
		public string Name => name;

		/// <summary>
		/// Gets the common configuration for a parser.
		/// </summary>
		/// <returns>The bitwise combination of the enumeration values.</returns>
		public System.GenericUriParserOptions Options => options;
	}
}
