/*
 * Moves two license values between XML and the ywnebn instance that the constructor receives and
 * also passes to the base class. yiwazb walks every element of a reader. For one element name it
 * hands each attribute to oqkcnq. A second fills cwmgrs with text from oqkcnr, and a third decodes
 * Base64 into cwmgrt. yiwazc writes cwmgrs and cwmgrt back as elements, each only when it passes
 * its emptiness check. Both methods return without action when state is not the expected reader or
 * writer.
 */
using System;
using System.Xml;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
namespace IronPdf.Extensions
{
    internal sealed class ywnecf : ywnecn, ywnedg
    {
        private readonly ywnebn license;

        public ywnecf(ywnebn license)
            : base(license)
        {
            this.license = license;
        }

        public void yiwazb(object state)
        {
            // A null state, or any object that is not an XmlReader, makes the method do nothing.
            XmlReader reader = state as XmlReader;
            if (reader == null)
            {
                return;
            }

            // Each Read call moves forward one node. Nodes that are not elements are skipped, so
            // the loop acts only on element start nodes.
            while (reader.Read())
            {
                if (reader.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                if (reader.Name == ywnenj.jkpsbk(ywnjqk.llstbl("izawuap", 59194), ywnjqh.llstbb(1255)))
                {
                    for (int index = 0; index < reader.AttributeCount; index++)
                    {
                        // Each call places the reader on the attribute at that index, so oqkcnq
                        // sees one attribute at a time.
                        reader.MoveToAttribute(index);
                        oqkcnq(reader);
                    }
                }
                else if (reader.Name == ywnenj.jkpsbk(ywnjqk.llstbl("izawuap", 59659), ywnjqh.llstbb(1256)))
                {
                    license.cwmgrs = oqkcnr(reader);
                }
                else if (reader.Name == ywnenj.jkpsbk(ywnjqk.llstbl("izawuap", 60749), ywnjqh.llstbb(1257)))
                {
                    string value = oqkcnr(reader);
                    if (!ywnebz.ulbmuo(value))
                    {
                        // FromBase64String throws a FormatException for text that is not valid
                        // Base64, and that ends the read. When ulbmuo rejects the value, cwmgrt
                        // keeps its earlier contents.
                        license.cwmgrt = System.Convert.FromBase64String(value);
                    }
                }
            }
        }

        public void yiwazc(object state)
        {
            XmlWriter writer = state as XmlWriter;
            if (writer == null)
            {
                return;
            }

            if (!ywnebz.ulbmuo(license.cwmgrs))
            {
                writer.WriteElementString(ywnenj.jkpsbk(ywnjqk.llstbl("izawuap", 58577), ywnjqh.llstbb(1258)), license.cwmgrs);
            }

            byte[] data = license.cwmgrt;
            // A null or zero-length array writes no element, so a later read of this output leaves
            // cwmgrt as it was.
            if (data != null && license.cwmgrt.Length != 0)
            {
                writer.WriteElementString(ywnenj.jkpsbk(ywnjqk.llstbl("izawuap", 60692), ywnjqh.llstbb(1259)), System.Convert.ToBase64String(license.cwmgrt));
            }
        }
    }
}
