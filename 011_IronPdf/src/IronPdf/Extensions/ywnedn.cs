/*
 * Converts between byte arrays and strings by slicing the bytes' bits into fixed-width groups and
 * mapping each group to one character, then reversing the mapping. Encoding walks the bytes with a
 * bit position that can cross byte boundaries. Decoding gathers character values into an integer
 * buffer and takes bytes from its low end. The same character ranges appear in IsValidChar and
 * DecodeChar, so text that passes the check will decode without throwing. No state is kept between
 * calls.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywnedn : ywnecv
    {
        /// <summary>
        /// Null throws; an empty string returns true; otherwise the result is true only if every
        /// character passes IsValidChar.
        /// </summary>
        public static bool kwpaho(string text) {
            if ((text != null ? ywnjqh.llstbb(1) : ywnjqh.llstbb(0)) == 0) {
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58579), ywnjqh.llstbb(1523)));
            }
            for (int index = ywnjqh.llstbb(0); index < text.Length; index += ywnjqh.llstbb(1)) {
                if ((IsValidChar(text[index]) ? ywnjqh.llstbb(1) : ywnjqh.llstbb(0)) == 0) {
                    return ywnjqh.llstbb(0) != 0;
                }
            }
            return ywnjqh.llstbb(1) != 0;
        }
        /// <summary>
        /// An empty array yields an empty string. bitEnd marks where the next bit group ends
        /// relative to the current byte, and index advances only when a group uses up the byte.
        /// </summary>
        public string xciuii(byte[] data) {
            if ((data != null ? ywnjqh.llstbb(1) : ywnjqh.llstbb(0)) == 0) {
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 63666), ywnjqh.llstbb(1524)));
            }
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            int index = ywnjqh.llstbb(0);
            int bitEnd = ywnjqh.llstbb(29);
            byte value = 0;
            while (index < data.Length) {
                // The group lies wholly inside the current byte. Shifting left and then right,
                // both within a byte cast, keeps only the group's bits.
                if (bitEnd <= ywnjqh.llstbb(8)) {
                    if (bitEnd != ywnjqh.llstbb(8)) {
                        value = (byte)((byte)(data[index] << (ywnjqh.llstbb(8) - bitEnd & ywnjqh.llstbb(89))) >> ywnjqh.llstbb(7));
                        bitEnd += ywnjqh.llstbb(29);
                    }
                    else {
                        value = (byte)(data[index++] >> ywnjqh.llstbb(7));
                        bitEnd = ywnjqh.llstbb(29);
                    }
                }
                else {
                    // The group straddles two bytes: its low bits come from the current byte and
                    // its high bits from the next one.
                    value = (byte)(data[index++] >> (bitEnd - ywnjqh.llstbb(29) & ywnjqh.llstbb(89)));
                    // At the end of the data there is no next byte, so the final group keeps zeros
                    // in its missing high bits.
                    if (index != data.Length) {
                        value = (byte)((byte)(data[index] << (ywnjqh.llstbb(37) - bitEnd & ywnjqh.llstbb(89))) >> ywnjqh.llstbb(7) | value);
                    }
                    bitEnd -= ywnjqh.llstbb(7);
                }
                builder.Append(EncodeChar(value));
            }
            return builder.ToString();
        }
        /// <summary>
        /// Integer division rounds the output length down, so spare bits in the last character are
        /// dropped. Characters that DecodeChar rejects raise its ArgumentException.
        /// </summary>
        public byte[] xciuih(string text) {
            if ((text != null ? ywnjqh.llstbb(1) : ywnjqh.llstbb(0)) == 0) {
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 63064), ywnjqh.llstbb(1525)));
            }
            byte[] result = new byte[text.Length * ywnjqh.llstbb(29) / ywnjqh.llstbb(8)];
            // Short strings skip the buffer loop. Two specific lengths fill the first byte from
            // one or two characters, and any other short length returns the sized array unchanged.
            if (text.Length < ywnjqh.llstbb(7)) {
                if (text.Length == ywnjqh.llstbb(6)) {
                    result[ywnjqh.llstbb(0)] = (byte)(DecodeChar(text[ywnjqh.llstbb(0)]) | DecodeChar(text[ywnjqh.llstbb(1)]) << ywnjqh.llstbb(29));
                }
                else if (text.Length == ywnjqh.llstbb(1)) {
                    result[ywnjqh.llstbb(0)] = (byte)DecodeChar(text[ywnjqh.llstbb(0)]);
                }
                return result;
            }
            // The buffer starts with the first two characters, so charIndex begins past them and
            // bitCount counts the bits the buffer holds.
            int buffer = DecodeChar(text[ywnjqh.llstbb(0)]) | DecodeChar(text[ywnjqh.llstbb(1)]) << ywnjqh.llstbb(29);
            int charIndex = ywnjqh.llstbb(6);
            int bitCount = ywnjqh.llstbb(17);
            for (int byteIndex = ywnjqh.llstbb(0); byteIndex < result.Length; byteIndex += ywnjqh.llstbb(1)) {
                result[byteIndex] = (byte)buffer;
                buffer = buffer >> ywnjqh.llstbb(8);
                bitCount -= ywnjqh.llstbb(8);
                // The buffer is refilled until it holds at least the amount each byte removes.
                // Once the text runs out, the remaining bytes come from whatever bits are left.
                while (bitCount < ywnjqh.llstbb(8) && charIndex < text.Length) {
                    buffer = buffer | DecodeChar(text[charIndex++]) << (bitCount & ywnjqh.llstbb(89));
                    bitCount += ywnjqh.llstbb(29);
                }
            }
            return result;
        }
        public bool xciuij(char c) {
            return IsValidChar(c);
        }
        /// <summary>
        /// Each of three character ranges maps to a value by subtracting its own offset. Anything
        /// else throws.
        /// </summary>
        private static int DecodeChar(char c) {
            int value = c;
            if (value > ywnjqh.llstbb(60) && value < ywnjqh.llstbb(135)) {
                return value - ywnjqh.llstbb(111);
            }
            if (value < ywnjqh.llstbb(106) && value > ywnjqh.llstbb(99)) {
                return value - ywnjqh.llstbb(82);
            }
            if (value < ywnjqh.llstbb(66) && value > ywnjqh.llstbb(140)) {
                return value - ywnjqh.llstbb(141);
            }
            throw new System.ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60961), ywnjqh.llstbb(1526)));
        }
        /// <summary>
        /// This reverses the first two ranges of DecodeChar using the same offsets. A value outside
        /// them throws.
        /// </summary>
        private static char EncodeChar(byte value) {
            if (value < ywnjqh.llstbb(84)) {
                return (char)(value + ywnjqh.llstbb(111));
            }
            if (value < ywnjqh.llstbb(38)) {
                return (char)(value + ywnjqh.llstbb(82));
            }
            throw new System.ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62977), ywnjqh.llstbb(1527)));
        }
        private static bool IsValidChar(char c) {
            if (c < ywnjqh.llstbb(135) && c > ywnjqh.llstbb(60)) {
                return ywnjqh.llstbb(1) != 0;
            }
            if (c < ywnjqh.llstbb(106) && c > ywnjqh.llstbb(99)) {
                return ywnjqh.llstbb(1) != 0;
            }
            if (c < ywnjqh.llstbb(66) && c > ywnjqh.llstbb(140)) {
                return ywnjqh.llstbb(1) != 0;
            }
            return ywnjqh.llstbb(0) != 0;
        }
        public ywnedn() {
        }
    }
}
