/*
 * Each static method wraps an oqlgcs source in a new oqlgfd, runs its one-time parse with
 * dqsmls(), and then reads results from it: the raw bytes of entries with no group, one group's
 * data packed into an oqlfri, or the value avlo() reports.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class oqlgfc
    {
        public static byte[] lotsuc(oqlgcs source)
        {
            try
            {
                oqlgfd reader = new oqlgfd(source);
                reader.dqsmls();
                return reader.dqsmlr(oqlkwl.mkhgyn(1) != 0);
            }
            catch
            {
                // Any failure while parsing or serializing becomes a null result instead of an
                // exception.
                return null;
            }
        }

        public static oqlfrg lotsuc(oqlgcs source, int page)
        {
            if (page < oqlkwl.mkhgyn(1))
            {
                throw new ArgumentException(oqlkwk.mkhgyn(316813));
            }
            oqlgfd reader = new oqlgfd(source);
            reader.dqsmls();
            oqlgfd.nogrry segment = reader.dqsmlr(page);
            // The oqlfri gets the group's two recorded integers, its bytes with association fields
            // rewritten, and the ungrouped bytes with two entry types left out.
            return new oqlfri(segment.wvufou, segment.wvufot, segment.ojpdeb(oqlkwl.mkhgyn(1) != 0), reader.dqsmlr(oqlkwl.mkhgyn(1) != 0));
        }

        public static int avlm(oqlgcs source)
        {
            oqlgfd reader = new oqlgfd(source);
            reader.dqsmls();
            return reader.avlo();
        }
    }
}
