/*
 * Copies two values of a shared seyqhd object between it and XML: wohppp scans an XmlReader and
 * fills the object, and wohppq writes the same values out through an XmlWriter. The byte value is
 * carried as Base64 text. Both methods silently do nothing unless given the expected reader or
 * writer type.
 */
namespace IronPdf.Extensions
{
    internal sealed class seyqhv : seyqid, seyqiw
    {
        private readonly seyqhd data;

        /// <summary>
        /// The same seyqhd instance goes to the base class and to the field, so each sees changes
        /// the other makes.
        /// </summary>
        public seyqhv(seyqhd data) : base(data)
        {
            this.data = data;
        }

        public void wohppp(object source)
        {
            System.Xml.XmlReader reader = source as System.Xml.XmlReader;
            if (reader == null)
                return;

            while (reader.Read())
            {
                if (reader.NodeType != System.Xml.XmlNodeType.Element)
                    continue;

                if (reader.Name == seyqsz.gukloc("IhKkesvXKMUnQsJroQ", 1263))
                {
                    // Each attribute is handed to tkixsy with the reader positioned on it; the
                    // next Read call then carries on past the element.
                    for (int index = 0; index < reader.AttributeCount; index++)
                    {
                        reader.MoveToAttribute(index);
                        tkixsy(reader);
                    }
                }
                else if (reader.Name == seyqsz.gukloc("RSFTXeSkTMEFVLTQBFkTa", 1264))
                {
                    this.data.curpmw = tkixsz(reader);
                }
                else if (reader.Name == seyqsz.gukloc("YXKKleKXhlXSXzNxxTznecYn", 1265))
                {
                    string encoded = tkixsz(reader);
                    if (!seyqhp.euvsif(encoded))
                    {
                        // Convert.FromBase64String throws FormatException on malformed text, which
                        // ends the whole scan.
                        this.data.curpmx = System.Convert.FromBase64String(encoded);
                    }
                }
            }
        }

        public void wohppq(object target)
        {
            System.Xml.XmlWriter writer = target as System.Xml.XmlWriter;
            if (writer == null)
                return;

            if (!seyqhp.euvsif(this.data.curpmw))
            {
                writer.WriteElementString(seyqsz.gukloc("TUatWTbUamZYTTXmPdQj", 1266), this.data.curpmw);
            }

            byte[] bytes = this.data.curpmx;
            // A null or empty array writes no element, so reading the output back leaves curpmx as
            // it was.
            if (bytes != null && bytes.Length != 0)
            {
                writer.WriteElementString(seyqsz.gukloc("gcqcWhdcQchWXjTqWXqcPYjj", 1267), System.Convert.ToBase64String(bytes));
            }
        }
    }
}
