/*
 * Holds settings that ggafcj embeds in its output and writes them as a fixed sequence. First come
 * five labelled integers, then fragments chosen by kind and style, then a fragment for each of
 * firstFlag and secondFlag when set, and finally one of two fragments depending on enabled. The
 * integers come from the constructor and ptlaea(int); kind, style and enabled come from public
 * setters. ggafcj sets the two flags just before calling ywacxk.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal class ggafck : ggafaa
    {
        public const int eptcto = 2;
        public const int eptctp = 1;
        public const int eptctq = 0;
        public const int eptctr = 1;
        public const int eptcts = 0;
        public const int eptctt = 2;
        private readonly int fourthValue;
        private bool firstFlag;
        private bool secondFlag;
        private readonly int secondValue;
        private readonly int thirdValue;
        private bool enabled;
        private readonly int firstValue;
        /// <summary>
        /// Stays 0 unless ptlaea(int) is called before ywacxk.
        /// </summary>
        private int fifthValue;
        private int kind;
        private int style;
        /// <summary>
        /// Parameter order differs from write order: ywacxk writes a (secondValue) first, then lto
        /// (firstValue), then b and c.
        /// </summary>
        public ggafck(int lto, int a, int b, int c)
        {
            firstValue = lto;
            thirdValue = b;
            secondValue = a;
            fourthValue = c;
        }

        /// <summary>
        /// Names are overloaded by argument type. The bool forms of ptlady and ptladz set the two
        /// flags, and their int forms set kind and style. The parameterless ptlady reads enabled,
        /// and ptlaea sets enabled or fifthValue. A call's argument type therefore decides which
        /// field changes.
        /// </summary>
        protected internal void ptlady(bool ltp)
        {
            firstFlag = ltp;
        }

        protected internal void ptladz(bool ltq)
        {
            secondFlag = ltq;
        }

        public bool ptlady()
        {
            return enabled;
        }

        public void ptlaea(bool ltr)
        {
            enabled = ltr;
        }

        public void ptlady(int lts)
        {
            kind = lts;
        }

        public void ptladz(int ltt)
        {
            style = ltt;
        }

        public void ptlaea(int ltu)
        {
            fifthValue = ltu;
        }

        public override void ywacxk(Stream amdy)
        {
            WriteBytes(amdy, ggaexi.avfh(ggakdc.aibjvo(314433)));
            WriteBytes(amdy, clwadf(secondValue));
            WriteBytes(amdy, ggaexi.avfh(ggakdc.aibjvo(314411)));
            WriteBytes(amdy, clwadf(firstValue));
            WriteBytes(amdy, ggaexi.avfh(ggakdc.aibjvo(314403)));
            WriteBytes(amdy, clwadf(thirdValue));
            WriteBytes(amdy, ggaexi.avfh(ggakdc.aibjvo(314456)));
            WriteBytes(amdy, clwadf(fourthValue));
            WriteBytes(amdy, ggaexi.avfh(ggakdc.aibjvo(314413)));
            WriteBytes(amdy, clwadf(fifthValue));
            // kind and style outside 0 to 2 add nothing from their switch, since neither switch
            // has a default branch.
            switch (kind)
            {
                case 0:
                    WriteBytes(amdy, ggaexi.avfh(ggakdc.aibjvo(314421)));
                    break;
                case 1:
                    WriteBytes(amdy, ggaexi.avfh(ggakdc.aibjvo(314382)));
                    break;
                case 2:
                    WriteBytes(amdy, ggaexi.avfh(ggakdc.aibjvo(314397)));
                    break;
            }
            if (firstFlag)
            {
                WriteBytes(amdy, ggaexi.avfh(ggakdc.aibjvo(314384)));
            }
            switch (style)
            {
                case 0:
                    WriteBytes(amdy, ggaexi.avfh(ggakdc.aibjvo(314599)));
                    break;
                case 1:
                    WriteBytes(amdy, ggaexi.avfh(ggakdc.aibjvo(314616)));
                    break;
                case 2:
                    WriteBytes(amdy, ggaexi.avfh(ggakdc.aibjvo(314575)));
                    break;
            }
            if (secondFlag)
            {
                WriteBytes(amdy, ggaexi.avfh(ggakdc.aibjvo(314560)));
            }
            // Exactly one of the two closing fragments is written; the early return keeps the
            // other from following.
            if (enabled)
            {
                WriteBytes(amdy, ggaexi.avfh(ggakdc.aibjvo(314583)));
                return;
            }
            WriteBytes(amdy, ggaexi.avfh(ggakdc.aibjvo(314538)));
        }

        private static void WriteBytes(Stream stream, byte[] bytes)
        {
            stream.Write(bytes, ggakdd.aibjvo(0), bytes.Length);
        }
    }
}
