/*
 * Writes one numbered document object whose entries sit in a Hashtable keyed by each entry's
 * kgdxaw value. The ennabe overloads supply entries, an extra string and a mode. yvufco then adds
 * entries derived from the number and from flags, and sets flags on the jyczkn section when
 * certain keys are present. It writes a fixed header, the reference, the section's own output and
 * mode-dependent bytes, followed by every entry and the optional extra block. The object then
 * closes around tawxrk.udlilp.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class jyczkm : jyczid
    {
        public const int tawxru = 19;

        /// <summary>
        /// yvufco passes this to jydelg.pobmof to get the single byte it writes after the mode
        /// bytes when ldrgrt is set.
        /// </summary>
        public const int tawxrv = 14;

        public const int tawxrw = 13;

        public const int tawxrx = 17;

        public const int tawxry = 22;

        public const int tawxrz = 16;

        public const int tawxsa = 4;

        public const int tawxsb = 23;

        public const int tawxsc = 3;

        public const int tawxsd = 0;

        public const int tawxse = 9;

        public const int tawxsf = 15;

        public const int tawxsg = 20;

        public const int tawxsh = 10;

        public const int tawxsi = 7;

        public const int tawxsj = 75;

        public const int tawxsk = 1;

        public const int tawxsl = 2;

        public const int tawxsm = 18;

        public const int tawxsn = 12;

        public const int tawxso = 8;

        public const int tawxsp = 5;

        public const int tawxsq = 6;

        /// <summary>
        /// The values of tawxsr through tawxtb cover 0 to 10 once each, the same range as the mode
        /// cases in yvufco.
        /// </summary>
        public const int tawxsr = 2;

        public const int tawxss = 5;

        public const int tawxst = 3;

        public const int tawxsu = 0;

        public const int tawxsv = 4;

        public const int tawxsw = 10;

        public const int tawxsx = 6;

        public const int tawxsy = 9;

        public const int tawxsz = 7;

        public const int tawxta = 8;

        public const int tawxtb = 1;

        /// <summary>
        /// The section is written inside yvufco after the reference, and yvufco sets flags on it
        /// when certain entry keys are present.
        /// </summary>
        private readonly jyczkn section;

        /// <summary>
        /// Entries are keyed by name, so an entry with an existing key replaces the earlier one.
        /// Hashtable enumeration order is unspecified, so entries are not written in insertion
        /// order.
        /// </summary>
        private readonly Hashtable entries;

        /// <summary>
        /// Taken from tawxrk.avkf() at the start of every yvufco call and written through yhenbm.
        /// </summary>
        private int reference;

        private readonly int number;

        /// <summary>
        /// Selects the mode bytes in yvufco, and any value other than 1 to 10 gives the same output
        /// as 0.
        /// </summary>
        private int mode = 0;

        /// <summary>
        /// When this stays empty, yvufco writes no extra block.
        /// </summary>
        private string extraValue = string.Empty;

        public jyczkm(int number, jyczkn section)
        {
            this.number = number;
            this.section = section;
            entries = new Hashtable();
        }

        /// <summary>
        /// Binds the entry to tawxrk before storing it, which replaces any entry that has the same
        /// key.
        /// </summary>
        public void ennabe(jyczko entry)
        {
            entry.yhenbp(tawxrk);
            entries[entry.kgdxaw()] = entry;
        }

        public void ennabe(string value)
        {
            extraValue = value;
        }

        public void ennabe(int value)
        {
            mode = value;
        }

        /// <summary>
        /// Adds the derived entries before any output so they are written along with the others.
        /// They stay in entries, so a second call sees them as well.
        /// </summary>
        public override void yvufco(Stream output)
        {
            reference = tawxrk.avkf();
            // This entry is replaced on every call, so it always carries the constructor's number.
            entries[jydelf.pobmof(280067)] = new jyczko(jydelf.pobmof(280067), number);
            if (section.ynifdu())
            {
                entries[jydelf.pobmof(280089)] = new jyczko(jydelf.pobmof(280089), true);
            }
            if (tawxrm)
            {
                entries[jydelf.pobmof(280169)] = new jyczko(jydelf.pobmof(280169), true);
            }
            // These checks run after the derived entries are added, so they see those keys as well
            // as keys added through ennabe.
            if (entries.ContainsKey(jydelf.pobmof(280187)))
            {
                section.ynifdu(true);
            }
            if (entries.ContainsKey(jydelf.pobmof(280182)))
            {
                section.ynifdv(true);
            }
            output.Write(jyczie.opiaev, 0, jyczie.opiaev.Length);
            byte[] array = jyczfl.avfd(jydelf.pobmof(280137));
            output.Write(array, 0, array.Length);
            array = jyczfl.avfd(jydelf.pobmof(280177));
            output.Write(array, 0, array.Length);
            array = yhenbm(reference);
            output.Write(array, 0, array.Length);
            // The section writes itself between the reference and the mode bytes.
            section.yvufco(output);
            // Cases 2 to 5 share one leading string, and cases 6 to 9 share another. Each is
            // followed by one of the same four trailing strings in the same order, while case 10
            // writes a single string.
            switch (mode)
            {
                case 0:
                    array = jyczfl.avfd(jydelf.pobmof(280132));
                    output.Write(array, 0, array.Length);
                    break;
                case 1:
                    array = jyczfl.avfd(jydelf.pobmof(280156));
                    output.Write(array, 0, array.Length);
                    break;
                case 2:
                    array = jyczfl.avfd(jydelf.pobmof(280148));
                    output.Write(array, 0, array.Length);
                    array = jyczfl.avfd(jydelf.pobmof(278956));
                    output.Write(array, 0, array.Length);
                    break;
                case 3:
                    array = jyczfl.avfd(jydelf.pobmof(280148));
                    output.Write(array, 0, array.Length);
                    array = jyczfl.avfd(jydelf.pobmof(278947));
                    output.Write(array, 0, array.Length);
                    break;
                case 4:
                    array = jyczfl.avfd(jydelf.pobmof(280148));
                    output.Write(array, 0, array.Length);
                    array = jyczfl.avfd(jydelf.pobmof(278970));
                    output.Write(array, 0, array.Length);
                    break;
                case 5:
                    array = jyczfl.avfd(jydelf.pobmof(280148));
                    output.Write(array, 0, array.Length);
                    array = jyczfl.avfd(jydelf.pobmof(278961));
                    output.Write(array, 0, array.Length);
                    break;
                case 6:
                    array = jyczfl.avfd(jydelf.pobmof(278920));
                    output.Write(array, 0, array.Length);
                    array = jyczfl.avfd(jydelf.pobmof(278956));
                    output.Write(array, 0, array.Length);
                    break;
                case 7:
                    array = jyczfl.avfd(jydelf.pobmof(278920));
                    output.Write(array, 0, array.Length);
                    array = jyczfl.avfd(jydelf.pobmof(278947));
                    output.Write(array, 0, array.Length);
                    break;
                case 8:
                    array = jyczfl.avfd(jydelf.pobmof(278920));
                    output.Write(array, 0, array.Length);
                    array = jyczfl.avfd(jydelf.pobmof(278970));
                    output.Write(array, 0, array.Length);
                    break;
                case 9:
                    array = jyczfl.avfd(jydelf.pobmof(278920));
                    output.Write(array, 0, array.Length);
                    array = jyczfl.avfd(jydelf.pobmof(278961));
                    output.Write(array, 0, array.Length);
                    break;
                case 10:
                    array = jyczfl.avfd(jydelf.pobmof(278912));
                    output.Write(array, 0, array.Length);
                    break;
                default:
                    array = jyczfl.avfd(jydelf.pobmof(280132));
                    output.Write(array, 0, array.Length);
                    break;
            }
            if (tawxrl)
            {
                array = jyczfl.avfd(jydelf.pobmof(278936));
                output.Write(array, 0, array.Length);
            }
            if (tawxrk.avkc().ldrgrt())
            {
                output.WriteByte((byte)jydelg.pobmof(tawxrv));
            }
            output.Write(jyczie.opiaev, 0, jyczie.opiaev.Length);
            array = jyczfl.avfd(jydelf.pobmof(279022));
            output.Write(array, 0, array.Length);
            // Each entry writes itself, in Hashtable enumeration order.
            foreach (jyczko entry in entries.Values)
            {
                entry.yvufco(output);
            }
            // A non-empty extraValue is written as its own block: opiaev, the value, opiaeu, a
            // fixed string and then opiaes.
            if (!extraValue.Equals(string.Empty))
            {
                output.Write(jyczie.opiaev, 0, jyczie.opiaev.Length);
                array = jyczfl.avfd(extraValue);
                output.Write(array, 0, array.Length);
                output.Write(jyczie.opiaeu, 0, jyczie.opiaeu.Length);
                array = jyczfl.avfd(jydelf.pobmof(279011));
                output.Write(array, 0, array.Length);
                output.Write(jyczie.opiaes, 0, jyczie.opiaes.Length);
            }
            // One opiaes comes before tawxrk.udlilp and another after it, so udlilp's output sits
            // between them.
            output.Write(jyczie.opiaes, 0, jyczie.opiaes.Length);
            tawxrk.udlilp(output);
            output.Write(jyczie.opiaes, 0, jyczie.opiaes.Length);
        }
    }
}
