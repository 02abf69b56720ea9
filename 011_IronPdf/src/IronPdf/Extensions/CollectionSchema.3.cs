/*
 * Maps field names to CollectionField objects, which CollectionItem looks up to type and convert
 * item values.
 */
namespace IronPdf.Extensions
{
    internal sealed class CollectionSchema : curaod
    {

        public CollectionSchema() : base(curapa.swfkhh)
        {
        }

        public void AddField(string key, CollectionField field)
        {
            this.nfwtpl(new curapa(key), field);
        }
    }
}
