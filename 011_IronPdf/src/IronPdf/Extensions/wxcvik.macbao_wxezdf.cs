/*
 * Defines an element that writes a fixed header, then passes a caller-supplied instruction string
 * to the writer's qunsju. The constructor always overwrites the default instruction.
 */
namespace IronPdf.Extensions
{
	internal sealed class wxezdf : wxezdd
	{
		private const string TocInstruction = "TOC \\\\f \\\\h \\\\u \\\\o \"1-5\" ";
		private readonly string instruction = wxfbbi.ohecxb("", 60300);
		public wxezdf(string instruction) : base((wxezdj)null, new wxeyyb())
		{
			this.instruction = instruction;
		}
		protected override void spovbs(System.IO.Stream stream)
		{
			// The header bytes are converted again on every call rather than cached.
			byte[] bytes = wxeyxy.qutsue(wxfbbi.ohecxb("", 60547));
			stream.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
		}
		protected override void spovbt(System.IO.Stream stream)
		{
			// The constructor passes a null writer, so yprppc must attach a writer before this
			// runs.
			macbcc.qunsju(stream, instruction, wxfbbf.ohecwr(1) != 0, wxfbbf.ohecwr(1) != 0);
		}
	}
}
