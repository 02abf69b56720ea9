/*
 * Defines an element that copies text from its source and wraps the same source in a content
 * object. It writes a fixed byte prefix as its header, then has the content object serialize the
 * body.
 */
namespace IronPdf.Extensions
{
	internal sealed class wxezdc : wxezdd
	{
		private readonly wxezaz content;
		private readonly string text = string.Empty;
		public wxezdc(wxezdj writer, wxeyxo source) : base(writer)
		{
			text = source.xcqweg;
			// The cast throws InvalidCastException when the source is not a wxeyzd.
			content = new wxezaz(writer, (wxeyzd)source);
		}
		protected override void spovbs(System.IO.Stream stream)
		{
			stream.Write(prefixBytes, wxfbbf.ohecwr(0), prefixBytes.Length);
		}
		protected override void spovbt(System.IO.Stream stream)
		{
			content.yprppd(stream);
		}
		/// <summary>
		/// Built once, when the type is initialized, and then shared by every instance.
		/// </summary>
		private static readonly byte[] prefixBytes = wxeyxy.qutsue(wxfbbi.ohecxb("", 62620));
	}
}
