/*
 * Serializes its data to a stream as a sequence of byte runs. In order: a header built from
 * baseValue, the ggafck options object's own output, a fragment chosen by mode, every stored
 * ggafcl entry, and an optional text block, after which the stream is handed to eptcrs.rouoqv.
 * Callers configure it through the three xemygg overloads (entry, text, mode) and then call
 * ywacxk. ywacxk adds fixed entries to the same hashtable and pushes two flags into options before
 * options writes, so those flags depend on which entries were registered beforehand.
 */
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
    internal class ggafcj : ggafaa
    {
        public const int eptcsc = 19;
        public const int eptcsd = 14;
        public const int eptcse = 13;
        public const int eptcsf = 17;
        public const int eptcsg = 22;
        public const int eptcsh = 16;
        public const int eptcsi = 4;
        public const int eptcsj = 23;
        public const int eptcsk = 3;
        public const int eptcsl = 0;
        public const int eptcsm = 9;
        public const int eptcsn = 15;
        public const int eptcso = 20;
        public const int eptcsp = 10;
        public const int eptcsq = 7;
        public const int eptcsr = 75;
        public const int eptcss = 1;
        public const int eptcst = 2;
        public const int eptcsu = 18;
        public const int eptcsv = 12;
        public const int eptcsw = 8;
        public const int eptcsx = 5;
        public const int eptcsy = 6;
        public const int eptcsz = 2;
        public const int eptcta = 5;
        public const int eptctb = 3;
        public const int eptctc = 0;
        public const int eptctd = 4;
        public const int eptcte = 10;
        public const int eptctf = 6;
        public const int eptctg = 9;
        public const int eptcth = 7;
        public const int eptcti = 8;
        public const int eptctj = 1;
        /// <summary>
        /// Shared with whoever built it; ywacxk reads its enabled state and may set its two flags
        /// before letting it write itself into the same stream.
        /// </summary>
        private readonly ggafck options;
        /// <summary>
        /// Keyed by each entry's tqgfxo() value, so storing an entry whose key already exists
        /// replaces the earlier one instead of throwing.
        /// </summary>
        private readonly Hashtable entries;
        /// <summary>
        /// Not set by the constructor; it is refreshed from eptcrs.avkk() at the start of every
        /// ywacxk call and written into the header.
        /// </summary>
        private int baseValue;
        private readonly int firstValue;
        /// <summary>
        /// Selects the fragment written by ywacxk's switch; it starts at 0, and any value outside 0
        /// to 10 writes the same fragment as 0.
        /// </summary>
        private int mode;
        /// <summary>
        /// Left empty, no text block is written; it must stay non-null because ywacxk calls
        /// text.Equals on it.
        /// </summary>
        private string text = string.Empty;
        public ggafcj(int ltk, ggafck a)
        {
            firstValue = ltk;
            entries = new Hashtable();
            options = a;
        }

        public void xemygg(ggafcl ltl)
        {
            // ypbuxo receives this object's eptcrs before the entry is stored; ywacxk later asks
            // each stored entry to write itself.
            ltl.ypbuxo(eptcrs);
            entries[ltl.tqgfxo()] = ltl;
        }

        public void xemygg(string ltm)
        {
            text = ltm;
        }

        public void xemygg(int ltn)
        {
            mode = ltn;
        }

        public override void ywacxk(Stream amdx)
        {
            baseValue = eptcrs.avkk();
            // Fixed entries go into the same hashtable that xemygg fills, so they overwrite any
            // caller entry with the same key, and a repeated ywacxk call simply reassigns them.
            entries[ggakdc.aibjvo(314345)] = new ggafcl(ggakdc.aibjvo(314345), (long)firstValue);
            if (options.ptlady())
            {
                entries[ggakdc.aibjvo(314339)] = new ggafcl(ggakdc.aibjvo(314339), ggakdd.aibjvo(1) != 0);
            }
            if (eptcru)
            {
                entries[ggakdc.aibjvo(314355)] = new ggafcl(ggakdc.aibjvo(314355), ggakdd.aibjvo(1) != 0);
            }
            // These checks must run before options.ywacxk below, because they set the flags
            // options reads while writing; they test only whether a key is present, not its stored
            // value.
            if (entries.ContainsKey(ggakdc.aibjvo(314305)))
            {
                options.ptlady(ggakdd.aibjvo(1) != 0);
            }
            if (entries.ContainsKey(ggakdc.aibjvo(314332)))
            {
                options.ptladz(ggakdd.aibjvo(1) != 0);
            }
            amdx.Write(ggafab.qinxdf, ggakdd.aibjvo(0), ggafab.qinxdf.Length);
            WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314331)));
            WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314326)));
            WriteBytes(amdx, clwadf(baseValue));
            options.ywacxk(amdx);
            // Cases 2 to 5 share one leading fragment and cases 6 to 9 another, each followed by
            // the same four trailing fragments in the same order; mode 7 writes the 314258
            // fragment then the 314249 one, matching mode 3 except for the leading fragment.
            switch (mode)
            {
                case 0:
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314286)));
                    break;
                case 1:
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314278)));
                    break;
                case 2:
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314302)));
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314294)));
                    break;
                case 3:
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314302)));
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314249)));
                    break;
                case 4:
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314302)));
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314240)));
                    break;
                case 5:
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314302)));
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314267)));
                    break;
                case 6:
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314258)));
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314294)));
                    break;
                case 7:
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314258)));
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314249)));
                    break;
                case 8:
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314258)));
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314240)));
                    break;
                case 9:
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314258)));
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314267)));
                    break;
                case 10:
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314474)));
                    break;
                default:
                    WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314286)));
                    break;
            }
            if (eptcrt)
            {
                WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314466)));
            }
            // One extra raw byte is written only when this condition, taken from eptcrs, holds.
            if (eptcrs.avkh().jhjooa())
            {
                amdx.WriteByte((byte)ggakdd.aibjvo(eptcsd));
            }
            amdx.Write(ggafab.qinxdf, ggakdd.aibjvo(0), ggafab.qinxdf.Length);
            WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314484)));
            // Hashtable enumeration order is unspecified, so entries are not necessarily written
            // in the order they were added.
            foreach (ggafcl entry in entries.Values)
            {
                entry.ywacxk(amdx);
            }
            // The text block is framed by qinxdf and a label, with qinxde written before the text
            // bytes and qinxdc after them.
            if (!text.Equals(string.Empty))
            {
                amdx.Write(ggafab.qinxdf, ggakdd.aibjvo(0), ggafab.qinxdf.Length);
                WriteBytes(amdx, ggaexi.avfh(ggakdc.aibjvo(314441)));
                amdx.Write(ggafab.qinxde, ggakdd.aibjvo(0), ggafab.qinxde.Length);
                WriteBytes(amdx, ggaexi.avfh(text));
                amdx.Write(ggafab.qinxdc, ggakdd.aibjvo(0), ggafab.qinxdc.Length);
            }
            // These two closing qinxdc runs are written whether or not a text block was, and
            // eptcrs.rouoqv gets the stream last.
            amdx.Write(ggafab.qinxdc, ggakdd.aibjvo(0), ggafab.qinxdc.Length);
            amdx.Write(ggafab.qinxdc, ggakdd.aibjvo(0), ggafab.qinxdc.Length);
            eptcrs.rouoqv(amdx);
        }

        /// <summary>
        /// Writes each fragment with its full array length as the count.
        /// </summary>
        private static void WriteBytes(Stream stream, byte[] bytes)
        {
            stream.Write(bytes, ggakdd.aibjvo(0), bytes.Length);
        }
    }
}
