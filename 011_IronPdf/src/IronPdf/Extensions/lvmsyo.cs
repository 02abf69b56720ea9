/*
 * Writes a fixed marker: ytbnwn emits the gkdnwu bytes and then lvmsyq.gkdnwy, and the element
 * holds no other state.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class lvmsyo : lvmsyi
	{
		public static readonly byte[] gkdnwu = lvmsvp.bkwyji(lvmxri.dykfqh(222434));

		public lvmsyo(lvmtba document)
			: base(document)
		{
		}

		public override void ytbnwn(Stream output)
		{
			output.Write(gkdnwu, lvmxrj.dykfqh(0), gkdnwu.Length);
			output.Write(lvmsyq.gkdnwy, lvmxrj.dykfqh(0), lvmsyq.gkdnwy.Length);
		}
	}
}
