/*
 * Writes an xmuxmw metadata structure as an XMP xmpmeta element: the opening tag, the context's
 * ykidnv content, the optional jnqdwi writer, each writer in jnqdwh in order, then the closing
 * tag.
 */
using System.IO;

#pragma warning disable CS0108

namespace IronPdf.Extensions
{
	internal sealed class xmuxpy : xmuxqd
	{
		public xmuxpy(xmuxsm context, xmuxmw metadata) : base(context, metadata)
		{ }

		public override void yladgd(Stream stream)
		{
			xmuxpr embeddedASTParent = jnqdvj.ykidnx();

			// The /Type /Metadata /Subtype /XML entries are written only when ykidnx returns a
			// non-null parent that is not itself an xmuxpy. With no parent, or under another
			// xmuxpy, the element starts directly.
			if (embeddedASTParent != null && !(jnqdvj.ykidnx() is xmuxpy))
			{
				byte[] ATTRIBUTE_IDENTIFIER = xmuxnb.aygais("/Type /Metadata /Subtype /XML");
				stream.Write(ATTRIBUTE_IDENTIFIER, 0, ATTRIBUTE_IDENTIFIER.Length);
			}

			byte[] OB_XMP_META_ELEMENT = xmuxnb.aygais("<x:xmpmeta xmlns='http://www.isoaccessibility.org/xmp/metadata/1.0/' xmlns:x='adobe:ns:meta/'>\r\n");
			stream.Write(OB_XMP_META_ELEMENT, 0, OB_XMP_META_ELEMENT.Length);

			jnqdvj.ykidnv().lynhjc(stream);

			if (jnqdwi != null)
				jnqdwi.yladgd(stream);

			for (int i = 0; i < jnqdwh.Count; i++)
			{
				((xmuxpr)jnqdwh[i]).yladgd(stream);
			}

			byte[] CB_XMP_META_ELEMENT = xmuxnb.aygais("\r\n</x:xmpmeta>");
			stream.Write(CB_XMP_META_ELEMENT, 0, CB_XMP_META_ELEMENT.Length);
		}
	}
}
