/*
 * Holds one red, green and blue color value with a position index, and writes a reference as a
 * keyword followed by bytes derived from that index. The public constructors copy channels from
 * plain arguments, another ColorEntry or a kbligk, then take the index from
 * jxqbiv.ynu().xamymq(this) when jxqbiv is set. yceynn repeats that lookup after its base call.
 * Equality and hashing use only the three channels.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal class ColorEntry : kblijk, kbliji, kblijh, kblihk
    {
        private const byte Delimiter = 59;

        private static readonly byte[] RedKeyword;

        private static readonly byte[] GreenKeyword;

        private static readonly byte[] ReferenceKeyword;

        private static readonly byte[] BlueKeyword;

        private readonly int blue;

        /// <summary>
        /// Not readonly because yceynn can reassign it after construction.
        /// </summary>
        private int index;

        private readonly int green;

        private readonly int red;

        protected internal ColorEntry(kblimc document, int red, int green, int blue, int index) : base(document)
        {
            this.red = red;
            this.green = green;
            this.blue = blue;
            this.index = index;
        }

        public ColorEntry(kblimc document, ColorEntry source) : base(document)
        {
            // A null source leaves all three channels at 0, yet the index lookup below still runs.
            if (source != null)
            {
                green = source.GetGreen();
                red = source.GetRed();
                blue = source.GetBlue();
            }

            if (jxqbiv != null)
            {
                index = jxqbiv.ynu().xamymq(this);
            }
        }

        public ColorEntry(kblimc document, kbligk source) : base(document)
        {
            if (source != null)
            {
                red = source.whtrdl;
                blue = source.whtrdj;
                green = source.whtrdk;
            }

            if (jxqbiv != null)
            {
                index = jxqbiv.ynu().xamymq(this);
            }
        }

        public ColorEntry(kblimc document, int red, int green, int blue) : base(document)
        {
            this.red = red;
            this.blue = blue;
            this.green = green;
            if (jxqbiv != null)
            {
                index = jxqbiv.ynu().xamymq(this);
            }
        }

        public override bool Equals(object obj)
        {
            // Index is not compared: entries (10,20,30) at index 2 and at index 5 are equal.
            ColorEntry other = obj as ColorEntry;
            if (other == null)
            {
                return false;
            }

            if (red != other.GetRed())
            {
                return false;
            }

            if (green != other.GetGreen())
            {
                return false;
            }

            return blue == other.GetBlue();
        }

        public int GetBlue()
        {
            return blue;
        }

        public int GetIndex()
        {
            return index;
        }

        public int GetGreen()
        {
            return green;
        }

        public override int GetHashCode()
        {
            // Equal entries share all three channels, so they get equal hashes whatever shift
            // amounts kbljmm.ohbdnm returns.
            return red << kbljmm.ohbdnm(37) | green << kbljmm.ohbdnm(7) | blue;
        }

        public int GetRed()
        {
            return red;
        }

        public override void yceynn(kblimc vto)
        {
            base.yceynn(vto);
            if (jxqbiv != null)
            {
                // Runs after the base call, reading jxqbiv as it stands then.
                index = jxqbiv.ynu().xamymq(this);
            }
        }

        public void WriteReference(Stream output)
        {
            // An IOException from either write is caught and ignored, so the method returns
            // normally even if only the keyword was written.
            try
            {
                output.Write(ReferenceKeyword, 0, ReferenceKeyword.Length);
                byte[] array = cvudhc(index);
                output.Write(array, 0, array.Length);
            }
            catch (IOException)
            {
            }
        }

        public override void ywdgql(Stream vuk)
        {
        }

        public void WriteBackgroundReference(Stream output)
        {
        }

        static ColorEntry()
        {
            RedKeyword = kbligr.yix(kbljmn.uemyro("", 63691));
            GreenKeyword = kbligr.yix(kbljmn.uemyro("", 58526));
            ReferenceKeyword = kbligr.yix(kbljmn.uemyro("", 63516));
            BlueKeyword = kbligr.yix(kbljmn.uemyro("", 58236));
        }
    }
}
