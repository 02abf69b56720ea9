/*
 * Reads and writes the signed license payload of a vswlbl as XML. tsrvrv walks an XmlReader and
 * fills the shared vswlbl instance: Data text goes into yioqkd and Base64-decoded Signature bytes
 * go into yioqke. tsrvrw writes those two values back as Data and Signature elements. Both methods
 * take object and do nothing if it is not the expected XmlReader or XmlWriter.
 */
using System;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class vswlcd : vswlcl, vswlde
    {
        /// <summary>
        /// The same instance handed to the base constructor, so reads land directly in it and
        /// writes are taken from it.
        /// </summary>
        private readonly vswlbl signedData;

        public vswlcd(vswlbl data) : base(data)
        {
            this.signedData = data;
        }

        public void tsrvrv(object reader)
        {
            XmlReader xmlReader = reader as XmlReader;
            if (xmlReader == null)
            {
                return;
            }
            // Only element nodes are examined; text, whitespace and end tags are skipped, and
            // elements with other names are ignored.
            while (xmlReader.Read())
            {
                if (xmlReader.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                if (xmlReader.Name == "JsonLicenseData")
                {
                    elvmij(xmlReader);
                    for (int i = 0; i < xmlReader.AttributeCount; i++)
                    {
                        xmlReader.MoveToAttribute(i);
                    }
                    continue;
                }
                if (xmlReader.Name == "Data")
                {
                    signedData.yioqkd = elvmik(xmlReader);
                    continue;
                }
                if (xmlReader.Name == "Signature")
                {
                    string text = elvmik(xmlReader);
                    // The text is decoded only when vswlbx.ivvmvw returns false; malformed Base64
                    // makes Convert.FromBase64String throw FormatException, which leaves tsrvrv.
                    if (!vswlbx.ivvmvw(text))
                    {
                        signedData.yioqke = Convert.FromBase64String(text);
                    }
                }
            }
        }

        public void tsrvrw(object writer)
        {
            XmlWriter xmlWriter = writer as XmlWriter;
            if (xmlWriter == null)
            {
                return;
            }
            if (!vswlbx.ivvmvw(signedData.yioqkd))
            {
                xmlWriter.WriteElementString("Data", signedData.yioqkd);
            }
            byte[] yioqke = signedData.yioqke;
            // A null or zero-length signature writes no Signature element.
            if (yioqke != null)
            {
                if (signedData.yioqke.Length != 0)
                {
                    xmlWriter.WriteElementString("Signature", Convert.ToBase64String(signedData.yioqke));
                }
            }
        }
    }
}
