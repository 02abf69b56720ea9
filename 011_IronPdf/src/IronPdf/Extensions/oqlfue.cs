/*
 * Keeps an ordered table of oqlfud values and hands out positions in it. The constructor seeds two
 * entries at positions 0 and 1. uuteqd returns the position of an equal entry, or appends the
 * value and returns its new position. yasrdg writes nothing.
 */
using System;
using System.IO;
using System.Collections;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal sealed class oqlfue : oqlftm, oqlftk, oqlftj, oqlfrm
    {
        /// <summary>
        /// A value's position in this list is the index that uuteqd returns to callers.
        /// </summary>
        private readonly ArrayList colors = new ArrayList();
        private static readonly byte[] TableKeyword = oqlfqt.auxk(oqlkwk.mkhgyn(251941));
        public oqlfue(oqlfwe document) : base(document)
        {
            colors.Add(new oqlfud(document, oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(0)));
            colors.Add(new oqlfud(document, oqlkwl.mkhgyn(25), oqlkwl.mkhgyn(25), oqlkwl.mkhgyn(25), oqlkwl.mkhgyn(1)));
        }
        /// <summary>
        /// Scans the whole list without stopping early, so when several entries are equal the last
        /// match's position is returned. For example, with only the two seeded entries and a value
        /// matching neither, n stays -1, the value is appended and 2 is returned.
        /// </summary>
        public int uuteqd(oqlfud color)
        {
            int n = -1;
            {
                int num = oqlkwl.mkhgyn(0);
                while (num < colors.Count)
                {
                    if (colors[num].Equals((object)color))
                    {
                        n = num;
                    }
                    num += oqlkwl.mkhgyn(1);
                }
            }
            if (n == -1)
            {
                n = colors.Count;
                colors.Add((object)color);
            }
            return n;
        }
        public override void yasrdg(Stream stream)
        {
        }
    }
}
