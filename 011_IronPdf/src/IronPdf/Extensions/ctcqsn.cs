/*
 * ctcqsn writes one name/value entry to a stream, while ctcqso collects such entries in an
 * ArrayList, kept in the order they were added with duplicates retained. A ctcqsn takes its kind
 * and text from a ctcqoa when it is built. When written, it emits the inherited opening bytes, a
 * name chosen by kind, the inherited separator bytes, the value and the inherited closing bytes.
 * One kind is treated as a date and reformatted, and every other kind's text goes through
 * mwyyup.uldfqr.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class ctcqsn : ctcqpr
    {
        private static readonly byte[] kind4Name = ctcqmy.ybh(ctcrsw.rxbajm("", 60504));
        private static readonly byte[] kind6Name = ctcqmy.ybh(ctcrsw.rxbajm("", 57891));
        private static readonly byte[] kind3Name = ctcqmy.ybh(ctcrsw.rxbajm("", 57503));
        private static readonly byte[] kind5Name = ctcqmy.ybh(ctcrsw.rxbajm("", 57636));
        private static readonly byte[] kind2Name = ctcqmy.ybh(ctcrsw.rxbajm("", 57384));
        private static readonly byte[] kind1Name = ctcqmy.ybh(ctcrsw.rxbajm("", 59491));
        private readonly string text = string.Empty;
        private readonly int kind = -1;
        /// <summary>
        /// The field initializers are overwritten here, so kind and text always come from the
        /// ctcqoa.
        /// </summary>
        public ctcqsn(ctcqsj myx, ctcqoa a)
            : base(myx)
        {
            kind = a.xigbxr;
            text = a.ajacgg;
        }
        /// <summary>
        /// DateTime.Parse uses the current culture. Any parse failure, including a null value,
        /// falls back to the current local time, so this method never throws because of bad input.
        /// </summary>
        private string FormatDate(string value)
        {
            DateTime date;
            try
            {
                date = DateTime.Parse(value);
            }
            catch
            {
                date = DateTime.Now;
            }
            return date.ToString(ctcrsw.rxbajm("", 57964));
        }
        public override void yufoxk(Stream vvk)
        {
            vvk.Write(mwyyuo, ctcrst.rxbajm(0), mwyyuo.Length);
            // The switch is offset by ctcrst.rxbajm(1), so the first kind maps to case 0 and
            // kind1Name. Kinds outside the six cases fall back to kind4Name, as case 3 does.
            switch (kind - ctcrst.rxbajm(1))
            {
                case 0:
                    vvk.Write(kind1Name, ctcrst.rxbajm(0), kind1Name.Length);
                    break;

                case 1:
                    vvk.Write(kind2Name, ctcrst.rxbajm(0), kind2Name.Length);
                    break;

                case 2:
                    vvk.Write(kind3Name, ctcrst.rxbajm(0), kind3Name.Length);
                    break;

                case 3:
                    vvk.Write(kind4Name, ctcrst.rxbajm(0), kind4Name.Length);
                    break;

                case 4:
                    vvk.Write(kind5Name, ctcrst.rxbajm(0), kind5Name.Length);
                    break;

                case 5:
                    vvk.Write(kind6Name, ctcrst.rxbajm(0), kind6Name.Length);
                    break;

                default:
                    vvk.Write(kind4Name, ctcrst.rxbajm(0), kind4Name.Length);
                    break;
            }
            vvk.Write(mwyyun, ctcrst.rxbajm(0), mwyyun.Length);
            // Only the kind equal to ctcrst.rxbajm(34) is written as reformatted date bytes. All
            // others pass through uldfqr with both flags from ctcrst.rxbajm(0).
            if (kind == ctcrst.rxbajm(34))
            {
                var date = ctcqmy.ybh(FormatDate(text));
                vvk.Write(date, ctcrst.rxbajm(0), date.Length);
            }
            else
            {
                mwyyup.uldfqr(vvk, text, ctcrst.rxbajm(0) != 0, ctcrst.rxbajm(0) != 0);
            }
            vvk.Write(mwyyul, ctcrst.rxbajm(0), mwyyul.Length);
        }
    }
    internal sealed class ctcqso : ctcqpr
    {
        private readonly ArrayList entries;
        public ctcqso(ctcqsj myz)
            : base(myz)
        {
            entries = new ArrayList();
        }
        /// <summary>
        /// Stores the entry by reference without checking for null or duplicates.
        /// </summary>
        public void ryerlv(ctcqsn mza)
        {
            entries.Add(mza);
        }
        private static readonly byte[] leadBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 57344));
        private static readonly byte[] tailBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 60285));
    }
}
