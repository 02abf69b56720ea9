/*
 * Runs a chain of dttkkw filters over one stream. Filters are kept in the order they were added,
 * and yslbbf passes the same Stream to each one in turn, so every filter works on what the earlier
 * ones left in it.
 */
using System.IO;

namespace IronPdf.Extensions
{
    using IEnumerator = System.Collections.IEnumerator;
    using ArrayList = System.Collections.ArrayList;

    /// <summary>
    /// Applies a list of filters to a stream, one after the other.
    /// </summary>
    internal class dttkkx : dttkhl
    {
        ArrayList flist = null;

        public dttkkx()
        {
            flist = new ArrayList();
        }

        public dttkkx(ArrayList fl)
        {
            flist = new ArrayList();
            for (var i = 0; i < fl.Count; i++)
            {
                // Items of any other type are dropped, which keeps the cast in the foreach of
                // yslbbf valid.
                if (fl[i] is dttkkw)
                    flist.Add(fl[i]);
            }
        }

        public void shcpiv(dttkkw f)
        {
            flist.Add(f);
        }

        public override void yslbbf(Stream bytes)
        {
            foreach (dttkkw fd in flist)
            {
                fd.yslbbf(bytes);
            }
        }
    }
}
