/*
 * Writes the wrapped esypvv to an XmlWriter as up to two child elements. pcpcby is written as text
 * when esypxj.jaedvy returns false for it, then pcpcbz is written as Base64.
 */
using System;
using System.Xml;

namespace IronPdf.Extensions
{
    /// <summary>
    /// This class is used internally by IronPdf and is not intended for general use.
    /// </summary>
    internal sealed class esypxn : esypxv, esypsw
    {
        private readonly esypvv data;

        public esypxn(esypvv source) : base(source)
        {
            data = source;
        }

        public void yrecip(object target)
        {
            var writer = target as XmlWriter;
            // The body runs at most once; a target that is not an XmlWriter writes nothing.
            while (writer != null)
            {
                if (!esypxj.jaedvy(data.pcpcby))
                {
                    writer.WriteElementString(esyqgv.jnswvf(esyylf.vnctqi(104316), esyylg.vnctql(1886)), data.pcpcby);
                }

                byte[] bytes = data.pcpcbz;
                // A null or empty pcpcbz writes no element; the bytes {1,2,3} give the element
                // text AQID.
                while (bytes != null && !(data.pcpcbz.Length == 0))
                {
                    writer.WriteElementString(esyqgv.jnswvf(esyylf.vnctqi(104222), esyylg.vnctql(1887)), Convert.ToBase64String(data.pcpcbz));
                    return;
                }
                return;
            }
        }
    }
}
