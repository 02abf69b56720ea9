/*
 * Defines a concrete element whose header step writes one fixed instruction byte sequence and
 * whose body step writes nothing. Constructors that omit the writer pass null to the base.
 */
namespace IronPdf.Extensions
{
	internal sealed class wxezde : wxezdd
	{
		private static readonly byte[] instructionBytes = wxeyxy.qutsue(wxfbbi.ohecxb("", 60515));
		public wxezde() : base((wxezdj)null)
		{
		}
		public wxezde(wxeyyb format) : base((wxezdj)null, format)
		{
		}
		public wxezde(wxezdj writer) : base(writer)
		{
		}
		public wxezde(wxezdj writer, wxeyyb format) : base(writer, format)
		{
		}
		protected override void spovbs(System.IO.Stream stream)
		{
			stream.Write(instructionBytes, wxfbbf.ohecwr(0), instructionBytes.Length);
		}
		/// <summary>
		/// The empty body means this element adds no body bytes.
		/// </summary>
		protected override void spovbt(System.IO.Stream stream)
		{
		}
	}
}
