/*
 * Moves the two values of an xmuubh between XML and the object. wqnnyy fills them from an
 * XmlReader, and wqnnyz writes them to an XmlWriter. Any attribute that the base class xmuucw
 * claims through acdxre is left to that class.
 */
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class xmuucm : xmuucw, xmuudr
    {
        private readonly xmuubh data;

        public xmuucm(xmuubh source) : base(source)
        {
            this.data = source;
        }

        /// <summary>
        /// Reads all the way to the end of the reader, so it uses up the whole input; a source that
        /// is not an XmlReader leaves the data unchanged.
        /// </summary>
        public void wqnnyy(object source)
        {
            var xmlReader = source as XmlReader;
            if (xmlReader == null)
            {
                return;
            }

            while (xmlReader.Read())
            {
                if (xmlReader.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                if (xmlReader.Name == xmuune.uwuxry(1236))
                {
                    for (var i = 0; i < xmlReader.AttributeCount; i++)
                    {
                        xmlReader.MoveToAttribute(i);
                        if (acdxre(xmlReader))
                        {
                            continue;
                        }

                        if (xmlReader.Name == xmuune.uwuxry(1237))
                        {
                            data.qmitlz = xmlReader.Value;
                        }
                    }
                }
                else if (xmlReader.Name == xmuune.uwuxry(1238))
                {
                    data.qmitma = acdxrf(xmlReader);
                }
            }
        }

        public void wqnnyz(object target)
        {
            var xmlWriter = target as XmlWriter;
            if (xmlWriter == null)
            {
                return;
            }

            if (!xmuuck.yntuut(data.qmitlz))
            {
                // The attribute is written before the element because XmlWriter cannot add an
                // attribute to the open element once child content has been written.
                xmlWriter.WriteAttributeString(xmuune.uwuxry(1239), data.qmitlz);
            }

            if (!xmuuck.yntuut(data.qmitma))
            {
                xmlWriter.WriteElementString(xmuune.uwuxry(1240), data.qmitma);
            }
        }
    }
}
