/*
 * Writes a record to a stream. ywnhsb holds a keyed table of ywnhsd entries, a mode, optional
 * custom text and a ywnhsc template, and ykvxjw writes them in a fixed sequence. Before writing,
 * ykvxjw adds entries built from initialValue and the template's flag, and it pushes two flags
 * back into the template so that the template's own ykvxjw, called partway through, sees them.
 * jgeqfq, jgeqfr and jgeqfs must run before ykvxjw for their values to reach the output.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywnhsb : ywnhps
    {
        public const int kkiunq = 19;
        public const int kkiunr = 14;
        public const int kkiuns = 13;
        public const int kkiunt = 17;
        public const int kkiunu = 22;
        public const int kkiunv = 16;
        public const int kkiunw = 4;
        public const int kkiunx = 23;
        public const int kkiuny = 3;
        public const int kkiunz = 0;
        public const int kkiuoa = 9;
        public const int kkiuob = 15;
        public const int kkiuoc = 20;
        public const int kkiuod = 10;
        public const int kkiuoe = 7;
        public const int kkiuof = 75;
        public const int kkiuog = 1;
        public const int kkiuoh = 2;
        public const int kkiuoi = 18;
        public const int kkiuoj = 12;
        public const int kkiuok = 8;
        public const int kkiuol = 5;
        public const int kkiuom = 6;
        /// <summary>
        /// kkiuon through kkiuox each take one value from 0 to 10, which is the range the mode
        /// switch in ykvxjw handles.
        /// </summary>
        public const int kkiuon = 2;
        public const int kkiuoo = 5;
        public const int kkiuop = 3;
        public const int kkiuoq = 0;
        public const int kkiuor = 4;
        public const int kkiuos = 10;
        public const int kkiuot = 6;
        public const int kkiuou = 9;
        public const int kkiuov = 7;
        public const int kkiuow = 8;
        public const int kkiuox = 1;
        private readonly ywnhsc template;
        /// <summary>
        /// Keyed by each entry's btrxso() value, so a later entry with the same key replaces the
        /// earlier one. Hashtable enumeration order is unspecified, so entries are not written in
        /// the order they were added.
        /// </summary>
        private readonly System.Collections.Hashtable entries;
        /// <summary>
        /// Set from kkiung.bmtqbn() at the start of every ykvxjw call, not in the constructor.
        /// </summary>
        private int currentValue;
        private readonly int initialValue;
        private int mode;
        private string customText = string.Empty;

        public ywnhsb(int initialValue, ywnhsc template)
        {
            this.initialValue = initialValue;
            entries = new System.Collections.Hashtable();
            this.template = template;
        }

        public void jgeqfq(ywnhsd entry)
        {
            // Hands the inherited kkiung to the entry before the entry is stored under its key.
            entry.ykbweb(kkiung);
            entries[entry.btrxso()] = entry;
        }

        public void jgeqfr(string text)
        {
            customText = text;
        }

        public void jgeqfs(int value)
        {
            // Values 0 to 10 select distinct output in ykvxjw, and any other value produces the
            // same output as 0.
            mode = value;
        }

        private static void WriteBytes(System.IO.Stream output, byte[] bytes)
        {
            // Writes the whole array, starting at the offset returned by ywnjqh.llstbb(0).
            output.Write(bytes, ywnjqh.llstbb(0), bytes.Length);
        }

        public override void ykvxjw(System.IO.Stream output)
        {
            currentValue = kkiung.bmtqbn();
            // Added on every write under a fixed key, so it overwrites any entry that jgeqfq
            // stored under that key.
            entries[ywnjqk.llstbl("", 61047)] = new ywnhsd(ywnjqk.llstbl("", 61047), initialValue);
            if (template.btfxaw())
            {
                entries[ywnjqk.llstbl("", 58522)] = new ywnhsd(ywnjqk.llstbl("", 58522), ywnjqh.llstbb(1) != 0);
            }
            if (kkiuni)
            {
                entries[ywnjqk.llstbl("", 59949)] = new ywnhsd(ywnjqk.llstbl("", 59949), ywnjqh.llstbb(1) != 0);
            }
            // These checks must come before template.ykvxjw below, because the template writes its
            // flags as they stand at that moment. A flag changes only when its key is present and
            // otherwise keeps its earlier value.
            if (entries.ContainsKey(ywnjqk.llstbl("", 58796)))
            {
                template.btfxau(ywnjqh.llstbb(1) != 0);
            }
            if (entries.ContainsKey(ywnjqk.llstbl("", 60408)))
            {
                template.btfxav(ywnjqh.llstbb(1) != 0);
            }
            WriteBytes(output, ywnhpt.ldinxa);
            WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 59692)));
            WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 60577)));
            WriteBytes(output, hgfbfq(currentValue));
            template.ykvxjw(output);

            // Mode 0 and any value outside 0 to 10 write the same single string. Modes 2 to 5
            // share one leading string and modes 6 to 9 share another, and each is followed by one
            // of four trailing strings in the same cycle. For example, mode 3 and mode 7 both end
            // with the second trailing string, after different leading strings.
            switch (mode)
            {
                case 0:
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 57755)));
                    break;
                case 1:
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 62764)));
                    break;
                case 2:
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 63141)));
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 62472)));
                    break;
                case 3:
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 63141)));
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 61290)));
                    break;
                case 4:
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 63141)));
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 59627)));
                    break;
                case 5:
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 63141)));
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 57610)));
                    break;
                case 6:
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 61831)));
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 62472)));
                    break;
                case 7:
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 61831)));
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 61290)));
                    break;
                case 8:
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 61831)));
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 59627)));
                    break;
                case 9:
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 61831)));
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 57610)));
                    break;
                case 10:
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 61255)));
                    break;
                default:
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 57755)));
                    break;
            }

            if (kkiunh)
            {
                WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 61470)));
            }
            if (kkiung.bmtqbk().xkpudc())
            {
                // Writes one byte whose value comes from ywnjqh.llstbb applied to kkiunt, which is
                // 17.
                output.WriteByte((byte)ywnjqh.llstbb(kkiunt));
            }
            WriteBytes(output, ywnhpt.ldinxa);
            WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 57474)));
            // Each entry writes itself, in the Hashtable's unspecified order.
            foreach (ywnhsd entry in entries.Values)
            {
                entry.ykvxjw(output);
            }
            // Custom text is written only when it is non-empty, after its own label and wrapped
            // between the ldinwz and ldinwx markers.
            if (!customText.Equals(string.Empty))
            {
                WriteBytes(output, ywnhpt.ldinxa);
                WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 63249)));
                WriteBytes(output, ywnhpt.ldinwz);
                WriteBytes(output, ywnhna.osyctr(customText));
                WriteBytes(output, ywnhpt.ldinwx);
            }
            // Closing sequence: ldinwx, then whatever kkiung writes, then ldinwx again.
            WriteBytes(output, ywnhpt.ldinwx);
            kkiung.bmtqbp(output);
            WriteBytes(output, ywnhpt.ldinwx);
        }
    }
}
