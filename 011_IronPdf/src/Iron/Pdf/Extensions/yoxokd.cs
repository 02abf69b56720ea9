using System.Text.Json;


namespace Iron.Pdf.Extensions
{
	/// <summary>
	/// Builds JavaScript which executes in browser to inject elements that "anchors"
	/// on our custom Bookmarks headings.
	/// </summary>
	internal class yoxokd : yoxokh
	{
		/// <summary>
		/// Bookmark anchor prefix
		/// </summary>
		internal const string kvnhgo = "ironpdf-elq-";

		private readonly string[] bookmarkNames;

		/// <summary>
		/// Initializes a new instance of the <see cref = "yoxokd" /> class.
		/// </summary>
		/// <param name = "names">Names of the bookmark.</param>
		public yoxokd(string[] names)
		{
			// The array is kept by reference. Later changes the caller makes to it show up in the
			// HTML built afterwards.
			bookmarkNames = names;
		}

		/// <summary>
		/// Gets the HTML.
		/// </summary>
		/// <value>The HTML.</value>
		public string qapouj => BuildHtml();

		private string BuildHtml()
		{
			// The prefix is serialized to JSON so that it is embedded in the script as a quoted,
			// escaped string literal.
			string prefix = JsonSerializer.Serialize(yoxoko.ivmygw(198944));
			return yoxoka.jfjlst(bookmarkNames, prefix + yoxoko.ivmygw(198966), yoxoko.ivmygw(199377));
		}
	}
}
