/*
 * Keeps an ordered list of ywnhrt entries for a ywnhsl document, with no entry stored twice.
 * ghbgho adds an entry and reports its one-based position, and ghbghn takes it out again. The
 * ykvxjw override writes nothing to the stream.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class ywnhrw : ywnhpt, ywnhpr, ywnhpq, ywnhnt
    {
        private static readonly byte[] firstKeyword = ywnhna.osyctr(ywnjqk.llstbl("", 59815));

        private static readonly byte[] secondKeyword = ywnhna.osyctr(ywnjqk.llstbl("", 62662));

        private static readonly byte[] thirdKeyword = ywnhna.osyctr(ywnjqk.llstbl("", 60251));

        private static readonly byte[] fourthKeyword = ywnhna.osyctr(ywnjqk.llstbl("", 60412));

        /// <summary>
        /// Positions follow insertion order, so removing an entry with ghbghn shifts the position
        /// of every entry after it.
        /// </summary>
        private readonly ArrayList entries;

        private readonly ArrayList secondaryEntries;

        public ywnhrw(ywnhsl document)
            : base(document)
        {
            entries = new ArrayList();
            secondaryEntries = new ArrayList();
        }

        public void ghbghn(ywnhrt entry)
        {
            int index = entries.IndexOf(entry);
            if (index >= ywnjqh.llstbb(0))
            {
                entries.RemoveAt(index);
            }
        }

        /// <summary>
        /// Returns a one-based position either way, matching entries by ArrayList equality: with A
        /// and B stored, adding C returns 3 and adding A again returns 1 without a second copy.
        /// </summary>
        public int ghbgho(ywnhrt entry)
        {
            if (!entries.Contains(entry))
            {
                entries.Add(entry);
            }
            else
            {
                return entries.IndexOf(entry) + 1;
            }
            return entries.Count;
        }

        public override void ykvxjw(Stream stream)
        {
        }
    }
}
