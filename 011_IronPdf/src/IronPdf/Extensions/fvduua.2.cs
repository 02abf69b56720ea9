/*
 * Finds the first TItem in the owner's xdsuwv collection. When there is none, it creates one, sets
 * its vqhmwx and adds it to the collection before returning it.
 */
using System.Linq;

namespace IronPdf.Extensions
{
    internal static partial class fvduua
    {
        private static TItem prdcgl<TItem>(this fvdutf owner) where TItem : fvduwb, new()
        {
            TItem item = owner.xdsuwv.OfType<TItem>().FirstOrDefault();
            bool missing = item == null;

            if (missing)
            {
                item = System.Activator.CreateInstance<TItem>();
                item.vqhmwx = fvdutd.Create(fvdvhf.lgbvvv(fvedlo.igfdbp(85043), fvedlp.igfdbs(1526)), fvedlp.igfdbs(26));
                owner.xdsuwv.Add(item);
            }

            return item;
        }
    }
}
