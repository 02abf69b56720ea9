/*
 * Turns an XML configuration section into a string dictionary and provides an integer bitmask
 * wrapper. Create copies any parent dictionary first and then writes each section attribute over
 * it, so child values override inherited ones.
 */
namespace IronPdf.Extensions
{
    internal class AttributeDictionarySectionHandler : wwbniz
    {
        public virtual object Create(object parent, object context, System.Xml.XmlNode section)
        {
            System.Collections.Hashtable config;
            // A null parent starts an empty table; otherwise the copy leaves the parent unchanged.
            if (parent == null)
                config = new System.Collections.Hashtable();
            else
                config = new System.Collections.Hashtable((System.Collections.IDictionary)parent);
            wwbnix.mutvfv(section);
            foreach (System.Xml.XmlAttribute attributeNode in section.Attributes)
            {
                // Indexer assignment replaces inherited keys: parent {a=1} with attributes a="2"
                // b="3" yields {a=2, b=3}.
                config[attributeNode.Name] = attributeNode.Value;
            }
            return config;
        }
        public AttributeDictionarySectionHandler()
        {
        }
    }
    internal struct BitFlags
    {
        int bits;
        internal BitFlags(int value)
        {
            bits = 0;
            Value = value;
        }
        internal int Value
        {
            get
            {
                return bits;
            }
            private set
            {
                bits = value;
            }
        }
        [System.Runtime.CompilerServices.IndexerName("Flag")]
        internal bool this[int bit]
        {
            get
            {
                // True only when every bit of the mask is present: with Value 5, mask 4 gives true
                // and mask 6 gives false.
                return (Value & bit) == bit;
            }
            set
            {
                int temp = Value;
                // Setting ORs the mask in and clearing ANDs with its complement, leaving other
                // bits alone; clearing 4 from 5 leaves 1.
                if (value)
                    Value = temp | bit;
                else
                    Value = temp & ~bit;
            }
        }
    }
}
