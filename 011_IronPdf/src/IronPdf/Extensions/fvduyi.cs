/*
 * Writes an options object's text and optional value as attributes, then its other text as a child
 * element, onto an XmlWriter. Any other target is ignored.
 */
using System.Xml;
namespace IronPdf.Extensions
{
	internal sealed class fvduyi : fvduyf, fvdutg
	{
		private readonly fvduwh options;
		public fvduyi(fvduwh source) : base(source)
		{
			this.options = source;
		}
		public void xhmgao(object target)
		{
			XmlWriter xmlWriter = target as XmlWriter;
			if (xmlWriter == null)
			{
				return;
			}
			// A text value is skipped whenever fvduxt.aygrst returns true for it.
			if (!fvduxt.aygrst(this.options.sxthjk))
			{
				xmlWriter.WriteAttributeString(fvdvhf.lgbvvv(105413, 2184), this.options.sxthjk);
			}
			if (this.options.sxthjm.HasValue)
			{
				xmlWriter.WriteAttributeString(fvdvhf.lgbvvv(105429, 2185), XmlConvert.ToString(this.options.sxthjm.Value));
			}
			// This value becomes element content rather than an attribute, so it has to be written
			// last.
			if (!fvduxt.aygrst(this.options.sxthjl))
			{
				xmlWriter.WriteElementString(fvdvhf.lgbvvv(105318, 2186), this.options.sxthjl);
			}
		}
	}
}
