/*
 * Keeps an ordered list of ywnhqk entries, seeded with two by the constructor, and hands out each
 * entry's position so that equal entries share one index.
 */
using System;
using System.Collections;
using System.IO;
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed class ywnhql : ywnhpt, ywnhpr, ywnhpq, ywnhnt
    {
        private static readonly byte[] staticData = ywnhna.osyctr(ywnjqk.llstbl("m$F\"\u0004X\\+NW<\u0011OUT", 60951));
        /// <summary>
        /// Order matters here, because an entry's position in this list is the value returned to
        /// callers.
        /// </summary>
        private readonly ArrayList items = new ArrayList();

        public ywnhql(ywnhsl owner)
            : base(owner)
        {
            items.Add((object)new ywnhqk(owner, ywnjqh.llstbb(0), ywnjqh.llstbb(0), ywnjqh.llstbb(0), ywnjqh.llstbb(0)));
            items.Add((object)new ywnhqk(owner, ywnjqh.llstbb(28), ywnjqh.llstbb(28), ywnjqh.llstbb(28), ywnjqh.llstbb(1)));
        }

        /// <summary>
        /// Scans every item with Equals, returns a match's index, and otherwise appends the entry
        /// and returns its new index, which equals the former Count.
        /// </summary>
        public int vlobgk(ywnhqk entry)
        {
            int i = -1;
            
            for (int j = ywnjqh.llstbb(0); j < items.Count; j = ywnjqh.llstbb(1) + j)
            {
                // There is no break, so if several items are equal the last match wins.
                if (!((ywnhqk)items[j]).Equals((object)entry)) continue;
                i = j;
            }
            if (i == -1)
            {
                i = items.Count;
                items.Add((object)entry);
            }
            return i;
        }

        public override void ykvxjw(Stream output)
        {
        }
    }
}
