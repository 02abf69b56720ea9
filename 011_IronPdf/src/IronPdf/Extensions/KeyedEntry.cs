/*
 * Holds a read-only record pairing a numeric id with a source and a target, and refuses
 * construction unless the target's flag is set.
 */
using System;

namespace IronPdf.Extensions
{
    internal class KeyedEntry
    {
        readonly long id;
        readonly pwwcsv source;
        readonly pwwbsw target;

        public KeyedEntry(long id, pwwcsv source, pwwbsw target)
        {
            // Throws before any field is assigned, so no instance can hold an unflagged target.
            if (!target.dkhjtk) throw new ArgumentException(pwweyr.bddbwd("使整畯摬捯杮敬摥⁶统", 0xe622), pwweyr.bddbwd("汾湩⁥整畯摬捯杮敬摥", 0xeeec));
            this.id = id;
            this.source = source;
            this.target = target;
        }

        public long Id => id;

        public pwwcsv Source => source;

        public pwwbsw Target => target;
    }
}
