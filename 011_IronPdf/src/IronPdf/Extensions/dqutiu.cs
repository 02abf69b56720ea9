/*
 * Writes a keyed set of dqutiw entries and a dqutiv settings object to a stream, framed by byte
 * sequences from dqutgm. Callers add entries with tfipsi, can set a text value with tfipsj and a
 * mode with tfipsk, and then call ysifim. Before writing, ysifim adds entries of its own and
 * pushes two flags into the settings object. The settings output therefore depends on which
 * entries were added. It then writes, in order, a header with saupnm's object count, the settings,
 * the strings picked by mode, every entry, the optional text block and saupnm's own output.
 */
using System;
using System.IO;
using System.Collections;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Of the public constants, saupnx is the one this class reads itself: it is the argument for
    /// the single raw byte ysifim may write.
    /// </summary>
    internal sealed class dqutiu : dqutgl
    {
        public const int saupnw = 19;
        public const int saupnx = 14;
        public const int saupny = 13;
        public const int saupnz = 17;
        public const int saupoa = 22;
        public const int saupob = 16;
        public const int saupoc = 4;
        public const int saupod = 23;
        public const int saupoe = 3;
        public const int saupof = 0;
        public const int saupog = 9;
        public const int saupoh = 15;
        public const int saupoi = 20;
        public const int saupoj = 10;
        public const int saupok = 7;
        public const int saupol = 75;
        public const int saupom = 1;
        public const int saupon = 2;
        public const int saupoo = 18;
        public const int saupop = 12;
        public const int saupoq = 8;
        public const int saupor = 5;
        public const int saupos = 6;
        public const int saupot = 2;
        public const int saupou = 5;
        public const int saupov = 3;
        public const int saupow = 0;
        public const int saupox = 4;
        public const int saupoy = 10;
        public const int saupoz = 6;
        public const int sauppa = 9;
        public const int sauppb = 7;
        public const int sauppc = 8;
        public const int sauppd = 1;
        /// <summary>
        /// Read from saupnm.ilsfcv() at the start of each ysifim call, so it reflects saupnm at
        /// write time, not at construction.
        /// </summary>
        int objectCount;
        /// <summary>
        /// Keyed by each entry's bsqwrz() value. Hashtable enumeration order is unspecified, so
        /// entries are written in hash order, not the order they were added.
        /// </summary>
        readonly Hashtable entries;
        readonly dqutiv settings;
        /// <summary>
        /// Written as a long in the first entry ysifim inserts on every call.
        /// </summary>
        readonly int number;
        /// <summary>
        /// Picks the strings written after the settings. It defaults to 0, and any value outside 0
        /// to 10 is written the same way as 0.
        /// </summary>
        int mode;
        /// <summary>
        /// Starts empty, which leaves out the text block. It must not be set to null, because
        /// ysifim calls text.Equals on it and would throw NullReferenceException.
        /// </summary>
        string text = string.Empty;
        public dqutiu(int rootNumber, dqutiv viewerSettings)
        {
            number = rootNumber;
            settings = viewerSettings;
            entries = new Hashtable();
        }
        /// <summary>
        /// Gives the entry saupnm through ysifil before storing it. An entry whose key is already
        /// present replaces the earlier one.
        /// </summary>
        public void tfipsi(dqutiw entry)
        {
            entry.ysifil(saupnm);
            entries[entry.bsqwrz()] = entry;
        }
        public void tfipsj(string value)
        {
            text = value;
        }
        public void tfipsk(int value)
        {
            mode = value;
        }
        public override void ysifim(Stream output)
        {
            // Read once per call, before anything is written; the value goes into the header
            // below.
            objectCount = saupnm.ilsfcv();
            // Inserted on every call. Because the table is keyed, calling ysifim again overwrites
            // this entry instead of duplicating it.
            entries[dquyji.rdaihe(512769)] = new dqutiw(dquyji.rdaihe(512769), (long)number);
            // These inserts happen before the ContainsKey checks below, so they can decide whether
            // the settings flags get set.
            if (settings.cevmpw())
            {
                entries[dquyji.rdaihe(512831)] = new dqutiw(dquyji.rdaihe(512831), dquyjj.rdaihh(1) != 0);
            }
            if (saupno)
            {
                entries[dquyji.rdaihe(512815)] = new dqutiw(dquyji.rdaihe(512815), dquyjj.rdaihh(1) != 0);
            }
            // These checks must run before settings.ysifim further down, because that call writes
            // the flags they set. The flags are only ever set here, never cleared, so a flag set
            // by an earlier call stays set.
            if (entries.ContainsKey(dquyji.rdaihe(512857)))
            {
                settings.cevmpu(dquyjj.rdaihh(1) != 0);
            }
            if (entries.ContainsKey(dquyji.rdaihe(512850)))
            {
                settings.cevmpv(dquyjj.rdaihh(1) != 0);
            }
            // Header: the ambcaf bytes, two fixed strings, then the object count encoded by
            // rxhoqi.
            output.Write(dqutgm.ambcaf, dquyjj.rdaihh(0), dqutgm.ambcaf.Length);
            output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512855)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512855)).Length);
            output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512840)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512840)).Length);
            output.Write(rxhoqi(objectCount), dquyjj.rdaihh(0), rxhoqi(objectCount).Length);
            settings.ysifim(output);
            // Modes 2 to 5 share one first string and modes 6 to 9 share another, and the second
            // string pairs up across the two groups. For example, mode 7 writes the 512908 string
            // and then the 512865 string, the same second part as mode 3.
            switch (mode)
            {
                case 0:
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512832)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512832)).Length);
                    break;
                case 1:
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512888)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512888)).Length);
                    break;
                case 2:
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512880)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512880)).Length);
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512872)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512872)).Length);
                    break;
                case 3:
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512880)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512880)).Length);
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512865)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512865)).Length);
                    break;
                case 4:
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512880)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512880)).Length);
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512926)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512926)).Length);
                    break;
                case 5:
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512880)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512880)).Length);
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512919)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512919)).Length);
                    break;
                case 6:
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512908)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512908)).Length);
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512872)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512872)).Length);
                    break;
                case 7:
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512908)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512908)).Length);
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512865)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512865)).Length);
                    break;
                case 8:
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512908)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512908)).Length);
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512926)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512926)).Length);
                    break;
                case 9:
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512908)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512908)).Length);
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512919)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512919)).Length);
                    break;
                case 10:
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512900)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512900)).Length);
                    break;
                // Any mode outside 0 to 10, including negative values, writes the same string as
                // mode 0.
                default:
                    output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512832)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512832)).Length);
                    break;
            }
            if (saupnn)
            {
                output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512956)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512956)).Length);
            }
            // Writes one raw byte, dquyjj.rdaihh(saupnx), rather than an encoded string.
            if (saupnm.ilsfcs().byorpx())
            {
                output.WriteByte((byte)dquyjj.rdaihh(saupnx));
            }
            output.Write(dqutgm.ambcaf, dquyjj.rdaihh(0), dqutgm.ambcaf.Length);
            output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512938)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512938)).Length);
            // Each entry writes itself, including the ones inserted at the top of this method.
            foreach (dqutiw entry in entries.Values)
            {
                entry.ysifim(output);
            }
            // The text block appears only when text is non-empty. It opens with ambcaf, a fixed
            // string and ambcae, and closes with ambcac.
            if (!text.Equals(string.Empty))
            {
                output.Write(dqutgm.ambcaf, dquyjj.rdaihh(0), dqutgm.ambcaf.Length);
                output.Write(dqutdt.lcnfjw(dquyji.rdaihe(512929)), dquyjj.rdaihh(0), dqutdt.lcnfjw(dquyji.rdaihe(512929)).Length);
                output.Write(dqutgm.ambcae, dquyjj.rdaihh(0), dqutgm.ambcae.Length);
                output.Write(dqutdt.lcnfjw(text), dquyjj.rdaihh(0), dqutdt.lcnfjw(text).Length);
                output.Write(dqutgm.ambcac, dquyjj.rdaihh(0), dqutgm.ambcac.Length);
            }
            // Closes the entry section before saupnm writes its own output, which one more ambcac
            // then closes.
            output.Write(dqutgm.ambcac, dquyjj.rdaihh(0), dqutgm.ambcac.Length);
            saupnm.ilsfcx(output);
            output.Write(dqutgm.ambcac, dquyjj.rdaihh(0), dqutgm.ambcac.Length);
        }
    }
}
