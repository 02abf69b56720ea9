/*
 * Gathers items from gfdmlm for parts of a request into one seyrcf collection and, in the
 * three-argument overload, keeps only those whose dates pass a cutoff and an optional limit. Any
 * exception while gathering is rethrown wrapped, with the original kept as the inner exception.
 */
#region

using System;

#endregion

namespace IronPdf.Extensions
{
    internal sealed partial class seyrdk
    {
        public seyrcg gfdmlo(seyqzv source, seyrdm request, DateTime since)
        {
            seyrcg all = new seyrcf();
            try
            {
                all.yqxsfw(gfdmlm(source, request.gtolby()));
                all.yqxsfw(gfdmlm(source, request.gtolbz()));
            }
            catch (Exception ex)
            {
                throw new Exception(seyvvz.vgnykm("", 62644), ex);
            }

            seyrcg result = new seyrcf();
            // A non-null lpsuhk on the request replaces the caller's since as the cutoff.
            var cutoff = since;
            if (request.lpsuhk != null) cutoff = request.lpsuhk.magpxq;
            var enumerator = all.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var item = (seyqzb)enumerator.Current;
                    DateTime date = item.xkwjlt.magpxq;
                    seyqyx limit = source.dshdom;
                    // An item is dropped when its xkwjlt.magpxq fails this comparison with the
                    // cutoff.
                    if (date.CompareTo(cutoff) <= seyvvw.vgnykc(0)) continue;

                    if (limit != null)
                    {
                        // Only when source.dshdom exists is a second date, xkwjls, checked against
                        // its onqhka.
                        date = item.xkwjls;
                        if (date.CompareTo(limit.onqhka) >= seyvvw.vgnykc(0)) continue;
                    }

                    result.yqxsfv(item);
                }
            }
            finally
            {
                // Disposing in finally releases the enumerator even when a cast or add throws.
                var disposable = enumerator as IDisposable;
                if (disposable != null) disposable.Dispose();
            }

            return result;
        }

        public seyrcg gfdmlo(seyqzv source, seyrdm request)
        {
            var result = new seyrcf();
            try
            {
                // This overload reads only gtolbz and applies no date filtering.
                result.yqxsfw(gfdmlm(source, request.gtolbz()));
            }
            catch (Exception ex)
            {
                throw new Exception(seyvvz.vgnykm("", 61783), ex);
            }

            return result;
        }
    }
}
