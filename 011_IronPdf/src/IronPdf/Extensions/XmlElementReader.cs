/*
 * Maps an element object to a matching reader wrapper and fills element fields from XML.
 * CreateReader picks the wrapper by the object's runtime type. ReadAttribute stores two recognised
 * attributes on the element given to the constructor. ReadElementText gathers an element's
 * character content and leaves the reader on the first node it does not consume.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Xml;

    internal class XmlElementReader
    {
        /// <summary>
        /// The element that ReadAttribute writes into; the constructor sets it once.
        /// </summary>
        private readonly seyqjz element;

        public static seyqiw CreateReader(seyqjz element)
        {
            {
                // The type tests run in this order, so an object that passes several of them gets
                // the wrapper of the first one it passes. An object of none of the five types
                // yields null.
                if (!((object)(element as seyqgu) != null))
                {
                    if (!((object)(element as seyqgv) != null))
                    {
                        if (!((object)(element as seyqhd) != null))
                        {
                            if ((object)element is seyqhf)
                            {
                                return (new seyqif((seyqhf)(object)element));
                            }
                            if ((object)element is seyqhg)
                            {
                                return (new seyqig((seyqhg)(object)element));
                            }
                            return (null);
                        }
                        return (new seyqhv((seyqhd)(object)element));
                    }
                    return (new seyqhu((seyqgv)(object)element));
                }
                return (new seyqht((seyqgu)(object)element));
            }
        }

        public XmlElementReader(seyqjz element)
        {
            this.element = element;
        }

        /// <summary>
        /// Returns true only when the current attribute name equals one of two encoded names and
        /// its value has been stored. A null or any other name returns false and leaves the element
        /// unchanged.
        /// </summary>
        public bool ReadAttribute(System.Xml.XmlReader reader)
        {
            var name = reader.Name;
            {
                if (name == null)
                {
                    return (false);
                }
                {
                    if (!(name == seyqsz.gukloc("", @"90)\95n9p5)$:(z )\4$9-ow*$" )))
                    {
                        if (!(name == seyqsz.gukloc("", @"90)\95n8<s%(s+ is-d'3""")))
                        {
                            return (false);
                        }
                        // The value is parsed as an XML date-time with offset, and only its
                        // DateTime part is kept, so a value ending in +02:00 keeps its clock time
                        // and loses the +02:00. Malformed text makes XmlConvert throw a
                        // FormatException.
                        element.qypbqk = new System.Nullable<System.DateTime>(System.Xml.XmlConvert.ToDateTimeOffset(reader.Value).DateTime);
                    }
                    else
                    {
                        element.yfkjlo = reader.Value;
                    }
                }
                return (true);
            }
        }

        public string ReadElementText(System.Xml.XmlReader reader)
        {
            System.Text.StringBuilder text;
            {
                // If the reader is on an attribute, this moves it back to the owner element so the
                // checks below see the element itself; on other node types it does nothing.
                reader.MoveToElement();
                if (reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    if (reader.IsEmptyElement)
                    {
                        return (string.Empty);
                    }
                    // Steps into the element's content; running out of input here means the
                    // element is unclosed, so the method throws.
                    if (!reader.Read())
                    {
                        throw (new System.InvalidOperationException(seyqsz.gukloc("", "\rT%(s+-!\"</\\#$')t-$t\":8\"p\\s-&9-\"!t6+9y%8\">#&<<<#s \r%?99nx-(,v!p?>2\":ys%y,1nw8&-nsn\r.&\\%+t$(*s )s==+,!ys0+$(0!\'x!p/:\"+=(.#s;ys1%:,+nz*!.$s >\t")));
                    }
                    // Covers a pair such as <a></a>, which is not IsEmptyElement but still has no
                    // content.
                    if (reader.NodeType == System.Xml.XmlNodeType.EndElement)
                    {
                        return (string.Empty);
                    }
                }
                text = new global::System.Text.StringBuilder();
                // Consecutive text, CDATA and whitespace nodes are joined, and the loop stops at
                // the first other node, such as a child element or the end tag, leaving the reader
                // there. For <a>x<![CDATA[y]]></a> the result is "xy" with the reader on </a>. If
                // the reader did not start on an element, gathering begins at the current node.
                while (reader.NodeType == System.Xml.XmlNodeType.Text
                    || reader.NodeType == System.Xml.XmlNodeType.CDATA
                    || reader.NodeType == System.Xml.XmlNodeType.Whitespace
                    || reader.NodeType == System.Xml.XmlNodeType.SignificantWhitespace)
                {
                    text.Append(reader.Value);
                    if (!reader.Read())
                    {
                        break;
                    }
                }
                return (text.ToString());
            }
        }
    }
}
