/*
 * Carries one part number that the XML serializer writes as a num attribute.
 */
using System;
using System.Xml.Serialization;

namespace DorveNex
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Part
    {
        [XmlAttribute]
        public UInt32 num;

        public Part() { }

        public Part(UInt32 num) {
            this.num = num;
        }
    }
}
