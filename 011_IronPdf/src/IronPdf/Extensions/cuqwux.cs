/*
 * Loads and saves a string and a byte array of a cuqwts settings object through XML elements.
 * ygjuve scans every element. Each attribute of one element is handed to whctld and the result is
 * ignored, a second element's value goes to gdtatm, and a third element's value is Base64-decoded
 * into gdtatn. ygjuvf writes the string as an element and the bytes as Base64 text, each only when
 * there is something to write.
 */
using System;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class cuqwux : cuqwvf, cuqwwa
    {
        private readonly cuqwts settings;

        public cuqwux(cuqwts source) : base(source)
        {
            settings = source;
        }

        public void ygjuve(object readerObject)
        {
            XmlReader reader = readerObject as XmlReader;
            if (reader == null)
            {
                return;
            }

            while (reader.Read())
            {
                if (reader.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                if (reader.Name == cuqxfn.chvyre(curcin.empldf("", 60095), curcik.emplcv(1043)))
                {
                    for (int index = 0; index < reader.AttributeCount; index++)
                    {
                        reader.MoveToAttribute(index);
                        whctld(reader);
                    }
                }
                else if (reader.Name == cuqxfn.chvyre(curcin.empldf("", 58902), curcik.emplcv(1044)))
                {
                    settings.gdtatm = whctle(reader);
                }
                else if (reader.Name == cuqxfn.chvyre(curcin.empldf("", 62747), curcik.emplcv(1045)))
                {
                    string value = whctle(reader);
                    // When cuqwut.qoqdsa returns true, gdtatn keeps its previous value. Otherwise
                    // Convert.FromBase64String throws FormatException on text that is not valid
                    // Base64.
                    if (!cuqwut.qoqdsa(value))
                    {
                        settings.gdtatn = Convert.FromBase64String(value);
                    }
                }
            }
        }

        public void ygjuvf(object writerObject)
        {
            XmlWriter writer = writerObject as XmlWriter;
            if (writer == null)
            {
                return;
            }

            if (!cuqwut.qoqdsa(settings.gdtatm))
            {
                writer.WriteElementString(cuqxfn.chvyre(curcin.empldf("", 60307), curcik.emplcv(1046)), settings.gdtatm);
            }

            byte[] data = settings.gdtatn;
            // Null and zero-length arrays both write nothing, so reading the output back leaves
            // gdtatn unchanged rather than setting it to an empty array.
            if (data != null)
            {
                if (settings.gdtatn.Length > 0)
                {
                    writer.WriteElementString(cuqxfn.chvyre(curcin.empldf("", 62075), curcik.emplcv(675)), Convert.ToBase64String(settings.gdtatn));
                }
            }
        }
    }
}
