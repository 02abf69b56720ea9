/*
 * Maps field names to CollectionField objects; CollectionItem.AddItem looks fields up here by the
 * same name.
 */
namespace IronPdf.Extensions
{
    internal sealed class CollectionSchema : xmuxwb
    {
        public CollectionSchema() : base(xmuxwy.ktakgy) { }

        public void AddField(string name, CollectionField field)
        {
            egshoz(new xmuxwy(name), field);
        }
    }
}
