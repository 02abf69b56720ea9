/*
 * Loads and saves two values of a cuqwtq settings object through XML. ygjuve scans every element
 * in the reader. On one element name it walks the attributes and copies one of them into kuwxav,
 * and on another name it stores the value taken by whctle into kuwxaw. ygjuvf writes both back,
 * each only when cuqwut.qoqdsa returns false for it.
 */
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class cuqwuv : cuqwvf, cuqwwa
    {
        private readonly cuqwtq settings;

        public cuqwuv(cuqwtq source) : base(source)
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

                if (reader.Name == cuqxfn.chvyre(curcin.empldf("", 62748), curcik.emplcv(1033)))
                {
                    for (int index = 0; index < reader.AttributeCount; index++)
                    {
                        reader.MoveToAttribute(index);
                        // Attributes that whctld reports as handled are skipped, so they never
                        // reach the name check below.
                        if (whctld(reader))
                        {
                            continue;
                        }

                        if (reader.Name == cuqxfn.chvyre(curcin.empldf("", 62892), curcik.emplcv(1034)))
                        {
                            settings.kuwxav = reader.Value;
                        }
                    }
                }
                else if (reader.Name == cuqxfn.chvyre(curcin.empldf("", 59162), curcik.emplcv(1035)))
                {
                    settings.kuwxaw = whctle(reader);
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

            // The attribute is written before the element because XmlWriter accepts attributes
            // only while the current start tag is still open.
            if (!cuqwut.qoqdsa(settings.kuwxav))
            {
                writer.WriteAttributeString(cuqxfn.chvyre(curcin.empldf("", 59968), curcik.emplcv(1036)), settings.kuwxav);
            }

            if (!cuqwut.qoqdsa(settings.kuwxaw))
            {
                writer.WriteElementString(cuqxfn.chvyre(curcin.empldf("", 59995), curcik.emplcv(1037)), settings.kuwxaw);
            }
        }
    }
}
