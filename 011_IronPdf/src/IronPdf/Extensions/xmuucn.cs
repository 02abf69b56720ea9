/*
 * Maps the two string fields of an xmuubi to attributes of one XML element. wqnnyy copies them in
 * from an XmlReader, and wqnnyz writes them back as attributes on the writer's current element.
 * Attributes that acdxre in xmuucw reports as handled are skipped.
 */
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class xmuucn : xmuucw, xmuudr
    {
        private readonly xmuubi data;

        public xmuucn(xmuubi source) : base(source)
        {
            this.data = source;
        }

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

                // Only attributes of the matching element are read; every other element is
                // skipped, but the loop still runs to the end of the reader.
                if (xmlReader.Name != xmuune.uwuxry(1241))
                {
                    continue;
                }

                for (var i = 0; i < xmlReader.AttributeCount; i++)
                {
                    xmlReader.MoveToAttribute(i);
                    if (acdxre(xmlReader))
                    {
                        continue;
                    }

                    var name = xmlReader.Name;
                    if (name == xmuune.uwuxry(1242))
                    {
                        data.junhhu = xmlReader.Value;
                    }
                    else if (name == xmuune.uwuxry(1243))
                    {
                        data.junhhv = xmlReader.Value;
                    }
                    else if (name == xmuune.uwuxry(1244))
                    {
                        data.junhhv = xmlReader.Value;
                    }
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

            if (!xmuuck.yntuut(data.junhhu))
            {
                xmlWriter.WriteAttributeString(xmuune.uwuxry(1245), data.junhhu);
            }

            if (!xmuuck.yntuut(data.junhhv))
            {
                xmlWriter.WriteAttributeString(xmuune.uwuxry(1246), data.junhhv);
            }
        }
    }
}
