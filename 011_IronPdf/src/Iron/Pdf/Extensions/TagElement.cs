using System.CodeDom.Compiler;
using DocumentFormat.OpenXml;

namespace Iron.Pdf.Extensions
{
    [GeneratedCode("DomGen", "2.0")]
    internal class TagElement : LeafTextElement {
        private const string ElementLocalName = "Tag";

        private const byte ElementNamespaceId = 9;

        internal const int ElementTypeIdValue = 10889;

        public override string LocalName => ProtectedStrings.Get(604217);

        internal override byte NamespaceId => (byte)ProtectedIntegers.Get(65);

        internal override int ElementTypeId => ProtectedIntegers.Get(4802);

        internal override bool IsInVersion(FileFormatVersions version)
        {
            return (ProtectedIntegers.Get(66) & (int)version) > ProtectedIntegers.Get(1);
        }

        public TagElement ()
        {
        }

        public TagElement (string text) : base (text)
        {
        }

        internal override SimpleTypeValue InnerTextToValue(string text)
        {
            return new StringTypeValue{TextValue = text};
        }

        public override ElementBase CloneNode(bool deep)
        {
            return this.CloneElement<TagElement>(deep);
        }
    }
}
