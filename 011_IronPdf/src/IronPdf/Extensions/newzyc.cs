/*
 * Writes a keyed set of newzye entries, a newzyd settings object and a display mode to a Stream.
 * Callers add entries, an optional extra string and a mode through the wkrmhk overloads, then call
 * ytkdje. That call first adds some entries of its own and copies flags into the settings. It then
 * writes, in a fixed order, a header, the reference bytes, the settings, bytes for the mode, every
 * entry and the extra string if one was set. The inherited jtkvgq object supplies the reference
 * number and writes the closing section.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class newzyc : newzvt
    {
        public const int jtkvha = 19;
        public const int jtkvhb = 14;
        public const int jtkvhc = 13;
        public const int jtkvhd = 17;
        public const int jtkvhe = 22;
        public const int jtkvhf = 16;
        public const int jtkvhg = 4;
        public const int jtkvhh = 23;
        public const int jtkvhi = 3;
        public const int jtkvhj = 0;
        public const int jtkvhk = 9;
        public const int jtkvhl = 15;
        public const int jtkvhm = 20;
        public const int jtkvhn = 10;
        public const int jtkvho = 7;
        public const int jtkvhp = 75;
        public const int jtkvhq = 1;
        public const int jtkvhr = 2;
        public const int jtkvhs = 18;
        public const int jtkvht = 12;
        public const int jtkvhu = 8;
        public const int jtkvhv = 5;
        public const int jtkvhw = 6;
        public const int jtkvhx = 2;
        public const int jtkvhy = 5;
        public const int jtkvhz = 3;
        /// <summary>
        /// The group from jtkvhx through jtkvih holds each value from 0 to 10 once, the same range
        /// that the displayMode switch handles case by case.
        /// </summary>
        public const int jtkvia = 0;
        public const int jtkvib = 4;
        public const int jtkvic = 10;
        public const int jtkvid = 6;
        public const int jtkvie = 9;
        public const int jtkvif = 7;
        public const int jtkvig = 8;
        public const int jtkvih = 1;
        private readonly newzyd settings;
        /// <summary>
        /// Each key comes from the entry's enxafc result, so each key holds at most one entry.
        /// </summary>
        private readonly Hashtable entries;
        private int referenceNumber;
        private readonly int baseEntryValue;
        private int displayMode;
        /// <summary>
        /// Starts empty, and an empty value means ytkdje leaves out the whole extra section.
        /// </summary>
        private string extraValue = string.Empty;
        public newzyc(int entryValue, newzyd settings)
        {
            baseEntryValue = entryValue;
            entries = new Hashtable();
            this.settings = settings;
        }

        /// <summary>
        /// The entry is first bound to the inherited jtkvgq object, then stored under its own key,
        /// so a later entry with the same key replaces this one.
        /// </summary>
        public void wkrmhk(newzye entry)
        {
            entry.vwolhm(jtkvgq);
            entries[entry.enxafc()] = entry;
        }

        public void wkrmhk(string value)
        {
            extraValue = value;
        }

        /// <summary>
        /// Values 0 to 10 each select their own output in ytkdje, and any other value, such as -1
        /// or 11, is written like 0.
        /// </summary>
        public void wkrmhk(int mode)
        {
            displayMode = mode;
        }

        public override void ytkdje(Stream stream)
        {
            // The reference number is fetched again on every call, so repeated calls write the
            // current value rather than one stored earlier.
            referenceNumber = jtkvgq.yoj();

            // Replaces any entry the caller stored under this key, so the entry written here
            // always holds baseEntryValue.
            entries[nexayx.ecopfq("", 59184)] = new newzye(nexayx.ecopfq("", 59184), baseEntryValue);
            if (settings.eahbmf())
            {
                entries[nexayx.ecopfq("", 59429)] = new newzye(nexayx.ecopfq("", 59429), nexayw.uugero(2) != 0);
            }
            if (jtkvgs)
            {
                entries[nexayx.ecopfq("", 57715)] = new newzye(nexayx.ecopfq("", 57715), nexayw.uugero(2) != 0);
            }
            // These checks run after the entries above are added, so they see those entries as
            // well as any the caller added.
            if (entries.ContainsKey(nexayx.ecopfq("", 60388)))
            {
                settings.eahbmf(nexayw.uugero(2) != 0);
            }
            if (entries.ContainsKey(nexayx.ecopfq("", 60360)))
            {
                settings.eahbmg(nexayw.uugero(2) != 0);
            }

            stream.Write(newzvu.syuqno, 0, newzvu.syuqno.Length);
            stream.Write(newztb.yjq(nexayx.ecopfq("", 61355)), 0, newztb.yjq(nexayx.ecopfq("", 61355)).Length);
            stream.Write(newztb.yjq(nexayx.ecopfq("", 57371)), 0, newztb.yjq(nexayx.ecopfq("", 57371)).Length);
            // The reference bytes go after the header strings and before the settings, which write
            // their own bytes next.
            byte[] reference = vwolhk(referenceNumber);
            stream.Write(reference, 0, reference.Length);
            settings.ytkdje(stream);
            // Modes 2 to 5 share one leading string, and modes 6 to 9 share another. The second
            // string follows the same pattern in both groups, so mode 7 writes the 6–9 prefix and
            // then the same suffix that mode 3 writes.
            switch (displayMode)
            {
                case 0:
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 59324)), 0, newztb.yjq(nexayx.ecopfq("", 59324)).Length);
                    break;
                case 1:
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 59805)), 0, newztb.yjq(nexayx.ecopfq("", 59805)).Length);
                    break;
                case 2:
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 58097)), 0, newztb.yjq(nexayx.ecopfq("", 58097)).Length);
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 61392)), 0, newztb.yjq(nexayx.ecopfq("", 61392)).Length);
                    break;
                case 3:
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 58097)), 0, newztb.yjq(nexayx.ecopfq("", 58097)).Length);
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 57965)), 0, newztb.yjq(nexayx.ecopfq("", 57965)).Length);
                    break;
                case 4:
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 58097)), 0, newztb.yjq(nexayx.ecopfq("", 58097)).Length);
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 59893)), 0, newztb.yjq(nexayx.ecopfq("", 59893)).Length);
                    break;
                case 5:
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 58097)), 0, newztb.yjq(nexayx.ecopfq("", 58097)).Length);
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 59821)), 0, newztb.yjq(nexayx.ecopfq("", 59821)).Length);
                    break;
                case 6:
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 58483)), 0, newztb.yjq(nexayx.ecopfq("", 58483)).Length);
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 61392)), 0, newztb.yjq(nexayx.ecopfq("", 61392)).Length);
                    break;
                case 7:
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 58483)), 0, newztb.yjq(nexayx.ecopfq("", 58483)).Length);
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 57965)), 0, newztb.yjq(nexayx.ecopfq("", 57965)).Length);
                    break;
                case 8:
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 58483)), 0, newztb.yjq(nexayx.ecopfq("", 58483)).Length);
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 59893)), 0, newztb.yjq(nexayx.ecopfq("", 59893)).Length);
                    break;
                case 9:
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 58483)), 0, newztb.yjq(nexayx.ecopfq("", 58483)).Length);
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 59821)), 0, newztb.yjq(nexayx.ecopfq("", 59821)).Length);
                    break;
                case 10:
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 58888)), 0, newztb.yjq(nexayx.ecopfq("", 58888)).Length);
                    break;
                default:
                    stream.Write(newztb.yjq(nexayx.ecopfq("", 59324)), 0, newztb.yjq(nexayx.ecopfq("", 59324)).Length);
                    break;
            }

            if (jtkvgr)
            {
                stream.Write(newztb.yjq(nexayx.ecopfq("", 63267)), 0, newztb.yjq(nexayx.ecopfq("", 63267)).Length);
            }
            // The extra byte is written only when this check on jtkvgq passes, and it is the
            // result of uugero(15) cast to a byte.
            if (jtkvgq.yog().ndqxnm())
            {
                stream.WriteByte((byte)nexayw.uugero(jtkvhl));
            }
            stream.Write(newzvu.syuqno, 0, newzvu.syuqno.Length);
            stream.Write(newztb.yjq(nexayx.ecopfq("", 59518)), 0, newztb.yjq(nexayx.ecopfq("", 59518)).Length);

            // Hashtable gives no fixed enumeration order, so entries may be written in an order
            // unlike the one in which they were added.
            foreach (newzye entry in entries.Values)
            {
                entry.ytkdje(stream);
            }
            // The extra value goes after the entries, wrapped between the syuqnn and syuqnl byte
            // sequences.
            if (!(extraValue.Equals(string.Empty)))
            {
                stream.Write(newzvu.syuqno, 0, newzvu.syuqno.Length);
                stream.Write(newztb.yjq(nexayx.ecopfq("", 58559)), 0, newztb.yjq(nexayx.ecopfq("", 58559)).Length);
                stream.Write(newzvu.syuqnn, 0, newzvu.syuqnn.Length);
                stream.Write(newztb.yjq(extraValue), 0, newztb.yjq(extraValue).Length);
                stream.Write(newzvu.syuqnl, 0, newzvu.syuqnl.Length);
            }
            stream.Write(newzvu.syuqnl, 0, newzvu.syuqnl.Length);
            // jtkvgq writes its part between two syuqnl sequences, which close the output.
            jtkvgq.bjrxbn(stream);
            stream.Write(newzvu.syuqnl, 0, newzvu.syuqnl.Length);
        }
    }
}
