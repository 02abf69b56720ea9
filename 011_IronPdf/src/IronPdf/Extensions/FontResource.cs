/*
 * Extends lmbtcl with a name and a location string. Every constructor forwards to the matching
 * base constructor. The copying constructor also carries Name and Location across when its source
 * is itself a FontResource.
 */
using System;
namespace IronPdf.Extensions
{
    internal class FontResource : lmbtcl {
        protected string name;
        protected string location;
        private readonly int kind = lmbyhb.ykscjw(82);
        public FontResource() : base(lmbyhb.aybz(34)) { }
        public FontResource(float size) : base(size) { }
        public FontResource(lmbtbd unit) : base(unit) { }
        public FontResource(string family) : base(family) { }
        public FontResource(lmbtcl other) : base(other) {
            // A source that is only an lmbtcl has no name or location to copy, so both stay null.
            var source = other as FontResource;
            if (null != source) {
                Name = source.name;
                Location = source.location;
            }
        }
        public FontResource(string family, lmbtbj style) : base(family, style) { }
        public FontResource(float size, lmbtbd unit) : base(size, unit) { }
        public FontResource(float size, string family) : base(size, family) { }
        public FontResource(float size, string family, lmbtbj style) : base(size, family, style) { }
        public string Name { get => name; set => name = value; }
        public string Location { get => location; set => location = value; }
        public override int ytjvft => kind;
        public System.Uri LocationUri {
            get {
                // Any parse failure, such as a null, relative or malformed location, returns null
                // instead of throwing.
                try {
                    return new System.Uri(location);
                } catch {
                    return null;
                }
            }}
    }
}
