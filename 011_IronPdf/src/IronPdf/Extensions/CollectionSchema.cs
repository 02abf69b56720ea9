using fvci.nilwwm;

namespace IronPdf.Extensions {
    internal sealed class CollectionSchema : fvdyoz {
        public CollectionSchema() : base(fvdypw.rpyzft) {}
        /// <summary>
        /// Adding a second field under the same name replaces the first one.
        /// </summary>
        public void AddField(string name, CollectionField field) => ylsslt(new fvdypw(name), field);
    }
}
