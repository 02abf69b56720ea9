/*
 * Collects the entries that dqhtio returns for parts of a source. The three-argument overload
 * keeps only entries whose rqptfk time is later than a reference time and, when the context has an
 * issuer, whose rqptfj time is earlier than the issuer's teggvk. Both overloads wrap any lookup
 * failure in a new Exception that keeps the original as its inner exception.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed partial class tmkwys
    {
        public tmkwxo dqhtiq(tmkwvd context, tmkwyu source, DateTime fallbackTime)
        {
            DateTime entryDate = default;
            tmkwuf issuer = default;
            tmkwxo candidates = new tmkwxn();
            try
            {
                candidates.rfsbhs(dqhtio(context, source.gfndxn()));
                candidates.rfsbhs(dqhtio(context, source.gfndxo()));
            }
            catch (Exception ex)
            {
                throw new Exception(tmlesr.cilcds(261374), ex);
            }
            tmkwxo result = new tmkwxn();
            // When the source's dghpfv is present, its seyxde time replaces fallbackTime as the
            // reference time.
            var referenceTime = fallbackTime;
            if (source.dghpfv != null)
                referenceTime = source.dghpfv.seyxde;
            var enumerator = candidates.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    tmkwuj entry = (tmkwuj)enumerator.Current;
                    entryDate = entry.rqptfk.seyxde;
                    // An entry at or before the reference time is dropped, so an equal time does
                    // not count as later.
                    if (entryDate.CompareTo(referenceTime) <= 0)
                        continue;
                    issuer = context.vfeqxx;
                    // With no issuer in the context, the second test is skipped and the entry is
                    // kept.
                    if (issuer != null)
                    {
                        entryDate = entry.rqptfj;
                        if (entryDate.CompareTo(issuer.teggvk) >= 0)
                            continue;
                    }
                    result.rfsbhr(entry);
                }
            }
            finally
            {
                if (enumerator is IDisposable disposable)
                {
                    disposable.Dispose();
                }
            }

            return result;
        }

        public tmkwxo dqhtiq(tmkwvd context, tmkwyu source)
        {
            tmkwxo result = new tmkwxn();
            try
            {
                // Only the gfndxo part is looked up here, and no time filtering is applied.
                result.rfsbhs(dqhtio(context, source.gfndxo()));
            }
            catch (Exception ex)
            {
                throw new Exception(tmlesr.cilcds(261273), ex);
            }

            return result;
        }
    }
}
