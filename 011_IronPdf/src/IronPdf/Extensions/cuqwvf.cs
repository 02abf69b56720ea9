/*
 * Re-serializes nothing; it turns XML reader positions into values for a wrapped cuqwto item and
 * picks a cuqwwa wrapper for a given source. whctlc maps each of five concrete source types to its
 * own wrapper. whctld stores the Id and LastModified values the reader is on into the item, and
 * whctle collects an element's text content.
 */
namespace IronPdf.Extensions
{
    using IronPdf;
    using System;
    using System.Security;
    using System.Text;
    using System.Xml;

    internal class cuqwvf
    {
        private readonly cuqwto item;

        /// <summary>
        /// Tests the types in a fixed order and returns the first match; a source of none of these
        /// types, or null, yields null.
        /// </summary>
        public static cuqwwa whctlc(cuqwto source)
        {
            cuqwtq sourceTq = source as cuqwtq;
            if (sourceTq != null)
            {
                return new cuqwuv(source as cuqwtq);
            }
            cuqwtr sourceTr = source as cuqwtr;
            if (sourceTr != null)
            {
                return new cuqwuw(source as cuqwtr);
            }
            cuqwts sourceTs = source as cuqwts;
            if (sourceTs != null)
            {
                return new cuqwux(source as cuqwts);
            }
            if ((source as cuqwtt) != null)
            {
                return new cuqwvh(source as cuqwtt);
            }
            if ((source as cuqwtu) != null)
            {
                return new cuqwvi(source as cuqwtu);
            }
            return null;
        }

        public cuqwvf(cuqwto item)
        {
            this.item = item;
        }

        /// <summary>
        /// Returns true only when the current name is one it stores, so a caller can fall through
        /// to other handling on false.
        /// </summary>
        public bool whctld(XmlReader reader)
        {
            string name = reader.Name;
            if (name == "Id")
            {
                this.item.xedtcg = reader.Value;
            }
            else
            {
                if (name == "LastModified")
                {
                    // The offset is parsed but then dropped: a time of 10:00 at +02:00 is stored
                    // as 10:00, not converted to any zone.
                    this.item.xaeaww = new DateTime?(XmlConvert.ToDateTimeOffset(reader.Value).DateTime);
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        public string whctle(XmlReader reader)
        {
            // Moves back from an attribute to its owning element so the empty-element and content
            // checks below look at the element itself.
            reader.MoveToElement();
            if (XmlNodeType.Element == reader.NodeType)
            {
                if (reader.IsEmptyElement)
                {
                    return string.Empty;
                }
                // Steps into the content; a start tag directly followed by its end tag counts as
                // empty text.
                if (!reader.Read())
                {
                    throw new InvalidOperationException("Malformed Xml content, unable to read Element: '{0}'");
                }
                if (XmlNodeType.EndElement == reader.NodeType)
                {
                    return string.Empty;
                }
            }
            StringBuilder builder = new StringBuilder();
            // Joins adjacent text, CDATA and whitespace nodes, so "a<![CDATA[b]]>c" gives "abc";
            // reading stops at the first other node, such as a child element or the end tag, and
            // the reader is left on it.
            do
            {
                XmlNodeType nodeType = reader.NodeType;
                if ((XmlNodeType.Text == nodeType) || (XmlNodeType.CDATA == nodeType) || (XmlNodeType.Whitespace == nodeType) || (XmlNodeType.SignificantWhitespace == nodeType))
                {
                    builder.Append(reader.Value);
                    continue;
                }
                break;
            }
            while (reader.Read());
            return builder.ToString();
        }
    }
}
