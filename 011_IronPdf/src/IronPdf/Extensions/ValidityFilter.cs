/*
 * Gathers entries from two lookups through other Find overloads, then keeps entries whose bkytks
 * date falls after a validity date and, when the selector carries a certificate, whose bkytkr
 * orders before that certificate's oolmem. The validity date is currentDate unless
 * parameters.jrfguh supplies one. The two-argument overload runs only the second lookup,
 * unfiltered.
 */
using System;
using System.Collections.Generic;
using Selector = IronPdf.QuvcKxKAIMXgm;
using Parameters = IronPdf.EmjVgBajpgKRF;
using ItemList = System.Collections.Generic.IList<IronPdf.QuvcKxKAIMXgm>;
using ItemListImpl = System.Collections.Generic.List<IronPdf.QuvcKxKAIMXgm>;
using Entry = IronPdf.Internal.EhWCGHeTWcRxX;
using Certificate = IronPdf.Internal.EUIGrTbvDXbYz;
using StringTable = Core.MnCdcckbMQYKF;
using IntTable = Core.TQNPOGkQqWTFM;
namespace IronPdf.Extensions
{
    internal partial class ValidityFilter
    {
        public virtual ItemList Find(Selector selector, Parameters parameters, DateTime currentDate)
        {
            DateTime nextDate;
            Certificate certificate;
            ItemList initial = new ItemListImpl();
            ItemList result;
            DateTime validityDate;
            try
            {
                // Results of both lookups go into one list; a failure in either is rethrown
                // wrapped, keeping the cause as inner exception.
                initial.nkvgau(Find(selector, parameters.tmvsxt()));
                initial.nkvgau(Find(selector, parameters.tmvsxu()));
            }
            catch (Exception ex)
            {
                throw new Exception(StringTable.ykscjw(50703), ex);
            }
            result = new ItemListImpl();
            validityDate = currentDate;
            // When jrfguh is set, its nglyir date replaces the caller's currentDate.
            if (parameters.jrfguh != null)
            {
                validityDate = parameters.jrfguh.nglyir;
            }
            foreach (Entry entry in initial)
            {
                nextDate = entry.bkytks.nglyir;
                // Entries dated at or before the validity date are dropped.
                if (nextDate.CompareTo(validityDate) <= IntTable.ykscjw(0))
                {
                    continue;
                }
                certificate = selector.vebjfy;
                // With no certificate, every entry passing the date check is kept.
                if (certificate == null || entry.bkytkr.CompareTo(certificate.oolmem) < IntTable.ykscjw(0))
                {
                    result.Add(entry);
                }
            }
            return result;
        }
        public virtual ItemList Find(Selector selector, Parameters parameters)
        {
            ItemList complete = new ItemListImpl();
            try
            {
                complete.nkvgau(Find(selector, parameters.tmvsxu()));
            }
            catch (Exception ex)
            {
                throw new Exception(StringTable.ykscjw(50796), ex);
            }
            return complete;
        }
    }
}
