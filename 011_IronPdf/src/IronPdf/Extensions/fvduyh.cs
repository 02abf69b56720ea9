/*
 * Writes the options' optional values as XML attributes, followed by one fixed child element, onto
 * a target that must be an XmlWriter. Each attribute appears only when its value is set.
 */
using System.Xml;
namespace IronPdf.Extensions
{
	internal sealed class fvduyh : fvduyf, fvdutg
	{
		private readonly fvduwg options;
		public fvduyh(fvduwg source) : base(source)
		{
			this.options = source;
		}
		public void xhmgao(object target)
		{
			// A null target, or any target that is not an XmlWriter, makes the method return
			// without writing anything.
			XmlWriter xmlWriter = target as XmlWriter;
			if (xmlWriter == null)
			{
				return;
			}
			// All attributes have to come before the child element below, because XmlWriter
			// accepts attributes only while the start tag is still open.
			if (this.options.ipydyl.HasValue)
			{
				xmlWriter.WriteAttributeString(fvdvhf.lgbvvv(105799, 790), XmlConvert.ToString(this.options.ipydyl.Value));
			}
			if (this.options.ipydym.HasValue)
			{
				xmlWriter.WriteAttributeString(fvdvhf.lgbvvv(105760, 2175), XmlConvert.ToString(this.options.ipydym.Value));
			}
			if (this.options.ipydyn.HasValue)
			{
				xmlWriter.WriteAttributeString(fvdvhf.lgbvvv(105739, 2176), XmlConvert.ToString(this.options.ipydyn.Value));
			}
			if (this.options.ipydyp.HasValue)
			{
				xmlWriter.WriteAttributeString(fvdvhf.lgbvvv(105698, 2177), XmlConvert.ToString(this.options.ipydyp.Value));
			}
			// This element is written even when no attribute was.
			xmlWriter.WriteElementString(fvdvhf.lgbvvv(105716, 2178), fvdvhf.lgbvvv(105668, 2179));
		}
	}
}
