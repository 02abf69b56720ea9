/*
 * Writes the wrapped esypvt to an XmlWriter. btabii becomes an attribute and btabij an element,
 * each only when esypxj.jaedvy returns false for it.
 */
using System.Xml;

namespace IronPdf.Extensions
{
    /// <summary>
    /// This class is used internally by IronPdf and is not intended for general use.
    /// </summary>
    internal sealed class esypxl : esypxv, esypsw
    {
        private readonly esypvt data;

        public esypxl(esypvt source) : base(source)
        {
            data = source;
        }

        public void yrecip(object target)
        {
            var writer = target as XmlWriter;
            // The body runs at most once because of the return; a target that is not an XmlWriter
            // writes nothing.
            while (writer != null)
            {
                if (!esypxj.jaedvy(data.btabii))
                {
                    writer.WriteAttributeString(esyqgv.jnswvf(esyylf.vnctqi(104006), esyylg.vnctql(1875)), data.btabii);
                }

                // The attribute is written first, since XmlWriter rejects attributes once element
                // content has been written.
                if (!esypxj.jaedvy(data.btabij))
                {
                    writer.WriteElementString(esyqgv.jnswvf(esyylf.vnctqi(104058), esyylg.vnctql(1876)), data.btabij);
                }

                return;
            }
        }
    }
}
