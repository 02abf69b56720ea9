/*
 * Maps keys to CollectionField definitions, which CollectionItem reads to check and convert values
 * and PdfCollection holds as its Schema.
 */
namespace IronPdf.Extensions
{
    internal sealed class CollectionSchema : vswovy
    {
        public CollectionSchema()
          : base(vswowv.xmpkhi)
        {
        }

        public void AddField(string key, CollectionField value) => this.pjhwxh(new vswowv(key), value);
    }
}
