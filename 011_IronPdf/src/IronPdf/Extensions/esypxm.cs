/*
 * Writes the wrapped esypvu's fxspjq and fxspjr as two attributes on the XmlWriter's current
 * element, each only when esypxj.jaedvy returns false for it.
 */
using System.Xml;

namespace IronPdf.Extensions
{
    /// <summary>
    /// This class is used internally by IronPdf and is not intended for general use.
    /// </summary>
    internal sealed class esypxm : esypxv, esypsw
    {
        private readonly esypvu data;

        public esypxm(esypvu source) : base(source)
        {
            data = source;
        }

        public void yrecip(object target)
        {
            var writer = target as XmlWriter;
            // The body runs at most once; a target that is not an XmlWriter is ignored.
            while (writer != null)
            {
                if (!esypxj.jaedvy(data.fxspjq))
                {
                    writer.WriteAttributeString(esyqgv.jnswvf(esyylf.vnctqi(104419), esyylg.vnctql(1881)), data.fxspjq);
                }

                // Both writes are attributes, so the writer must still be inside a start tag when
                // this method runs.
                if (!esypxj.jaedvy(data.fxspjr))
                {
                    writer.WriteAttributeString(esyqgv.jnswvf(esyylf.vnctqi(104350), esyylg.vnctql(1882)), data.fxspjr);
                }

                return;
            }
        }
    }
}
