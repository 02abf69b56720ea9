/*
 * Image type built by the format reader; sqnxyx casts its private data ciqhgn to ubepbu and copies
 * that object's Data and Length into a new ubepbt.
 */
namespace IronPdf.Extensions
{
    internal class ubepbs : ubeoyl
    {
        public ubepbs(ubeoyj importer, ubepbu privateData, ubeopr owner)
            : base(importer, privateData, owner)
        {
        }

        internal override ubeoyo sqnxyx()
        {
            ubepbu source = (ubepbu)this.ciqhgn;
            ubepbt result = new ubepbt();
            result.Data = source.Data;
            result.Length = source.Length;
            return result;
        }
    }
}
