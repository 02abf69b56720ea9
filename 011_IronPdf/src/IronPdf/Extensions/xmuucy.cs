/*
 * Reads and writes optional version and lifetime values on a data object through XML; the
 * constructor also hands that same object to the base class. The read pass walks nodes from the
 * reader's current position, copying version bounds and timeToLive from one matching element's
 * attributes and taking a Created element's value through acdxrf. The write pass emits each set
 * value as an attribute on the writer's open element, then appends a Created child element.
 */
using System.Xml;
using System.Xml.Serialization;

namespace IronPdf.Extensions
{
    internal sealed class xmuucy : xmuucw, xmuudr
    {
        private readonly xmuubk data;

        public xmuucy(xmuubk data)
            : base(data)
        {
            this.data = data;
        }

        public void wqnnyy(object source)
        {
            XmlReader reader = source as XmlReader;
            // A source that is not an XmlReader is ignored and leaves the data unchanged.
            if (reader == null)
            {
                return;
            }

            // The do-while handles the current node before the first Read, so a reader already
            // positioned on the element is not skipped.
            do
            {
                switch (reader.NodeType)
                {
                case XmlNodeType.Element:
                    if (reader.Name == xmuune.uwuxry(xmuzqi.dmgoao(1410)))
                    {
                        for (int i = 0; i < reader.AttributeCount; ++i)
                        {
                            reader.MoveToAttribute(i);

                            // Attributes for which acdxre returns true are skipped before their
                            // names are compared.
                            if (acdxre(reader))
                            {
                                continue;
                            }

                            string attributeName = reader.Name;
                            if (attributeName == "version")
                            {
                                // XmlConvert.ToInt32 throws on text such as "1.5", leaving earlier
                                // fields already set.
                                this.data.eqoaid = XmlConvert.ToInt32(reader.Value);
                            }
                            else if (attributeName == "minVersion")
                            {
                                this.data.eqoaie = XmlConvert.ToInt32(reader.Value);
                            }
                            else if (attributeName == "maxVersion")
                            {
                                this.data.eqoaif = XmlConvert.ToInt32(reader.Value);
                            }
                            else if (attributeName == "timeToLive")
                            {
                                // Expects an XML duration, for example "PT30S" gives 30 seconds.
                                this.data.eqoaih = XmlConvert.ToTimeSpan(reader.Value);
                            }
                        }
                    }
                    else if (reader.Name == "Created")
                    {
                        this.data.eqoaii = acdxrf(reader);
                    }

                    break;
                }
            }
            while (reader.Read());
        }

        public void wqnnyz(object target)
        {
            XmlWriter w = target as XmlWriter;
            if (w == null)
            {
                return;
            }

            // Null values write no attribute, so they read back as null.
            if (this.data.eqoaid != null)
            {
                w.WriteAttributeString("version", XmlConvert.ToString(this.data.eqoaid.Value));
            }

            if (this.data.eqoaie != null)
            {
                w.WriteAttributeString("minVersion", XmlConvert.ToString(this.data.eqoaie.Value));
            }

            if (this.data.eqoaif != null)
            {
                w.WriteAttributeString("maxVersion", XmlConvert.ToString(this.data.eqoaif.Value));
            }

            if (this.data.eqoaih != null)
            {
                w.WriteAttributeString("timeToLive", XmlConvert.ToString(this.data.eqoaih.Value));
            }

            // Attributes must come before this element, since XmlWriter rejects attributes after
            // element content.
            w.WriteElementString("Created", "2005/07/29 10:54:13.163Z");
        }
    }
}
