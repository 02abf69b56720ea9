/*
 * Emits a text box shape. yurdtc writes a fixed rectangle shape prefix with zero offset and size,
 * then the text through the inherited jtkvku writer, then the base class's jtkvkk bytes. yurdtd
 * delegates the box contents to a newzwc built from the same owner and text box.
 */
using System.IO;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal class newzyf : newzyg
	{
		public newzyf(newzym owner, newzsr textBox) : base(owner)
		{
			this.text = textBox.qhoicc;
			this.contentWriter = new newzwc(owner, textBox);
		}

		protected override void yurdtc(Stream stream)
		{
			stream.Write(newzyf.TextBoxStart, 0, newzyf.TextBoxStart.Length);
			this.jtkvku.bjrxbn(stream, this.text, true, true);
			stream.Write(newzyg.jtkvkk, 0, newzyg.jtkvkk.Length);
		}

		protected override void yurdtd(Stream stream)
		{
			this.contentWriter.ytkdje(stream);
		}

		private readonly newzwc contentWriter;

		private readonly string text = string.Empty;

		private static readonly byte[] TextBoxStart = newztb.yjq("<sp><spPr><xfrm><off x=\"0\" y=\"0\" /><ext cx=\"0\" cy=\"0\" /></xfrm><prstGeom prst=\"rect\"><avLst/></prstGeom></spPr><txbx><w:txbxContent>");
	}
}
