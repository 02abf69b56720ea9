/*
 * Converts between raw bytes and hex data in both directions. Decode first passes the input
 * through punxnp, may leave out one trailing byte and may pad the array. It then reads the input
 * two bytes at a time and combines each pair into one output byte. Encode writes two output bytes
 * for each input byte, one taken from a right shift of the byte and one from a mask of it.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions {
    /// <summary>Filter that converts between raw bytes and hex data.</summary>
    internal sealed class HexFilter : FilterBase {
        /// <summary>Decode a byte array of hex data back into raw bytes.</summary>
        public override byte[] Decode(byte[] data, FilterParameters parameters) {
            // A null input throws rather than returning null.
            if (data == null)
                throw new System.ArgumentNullException(seyvvz.vgnykm("", 62526));
            // All later length checks and reads use punxnp's result, not the caller's array.
            data = punxnp(data);
            int len = data.Length;
            // A matching last byte is only excluded from len; it stays in the array.
            if (len > seyvvw.vgnykc(0) && data[len - seyvvw.vgnykc(1)] == seyvvw.vgnykc(109))
                len -= seyvvw.vgnykc(1);
            // When this remainder test holds, the data is copied into a longer array whose last
            // slot is '0', so the final pair has a second byte to read.
            if ((len % seyvvw.vgnykc(6)) == seyvvw.vgnykc(1)) {
                len += seyvvw.vgnykc(1);
                byte[] tmp = data;
                data = new byte[len];
                tmp.CopyTo(data, seyvvw.vgnykc(0));
                data[len - seyvvw.vgnykc(1)] = (byte)'0';
            }

            // From here on, len counts output bytes, one for each input pair.
            len = len >> seyvvw.vgnykc(1);

            byte[] newDat = new byte[len];
            int value = seyvvw.vgnykc(0);
            int j = seyvvw.vgnykc(0);
            while (value < len) {
                byte c1 = data[j++];
                // Bytes in this range are shifted down before the pair is converted.
                if (c1 >= seyvvw.vgnykc(141) && c1 <= seyvvw.vgnykc(145))
                    c1 = (byte)(c1 - seyvvw.vgnykc(38));
                byte c2 = data[j++];
                if (c2 >= seyvvw.vgnykc(141) && c2 <= seyvvw.vgnykc(145))
                    c2 = (byte)(c2 - seyvvw.vgnykc(38));
                newDat[value] = (byte)(((c1 > seyvvw.vgnykc(107) ? c1 - seyvvw.vgnykc(105) : c1 - seyvvw.vgnykc(98)) * seyvvw.vgnykc(37))
                    + (c2 > seyvvw.vgnykc(107) ? c2 - seyvvw.vgnykc(105) : c2 - seyvvw.vgnykc(98)));
                value = value + seyvvw.vgnykc(1);
            }
            return newDat;
        }

        /// <summary>Encode raw bytes as hex data.</summary>
        public override byte[] Encode(byte[] data) {
            if (data == null)
                throw new System.ArgumentNullException(seyvvz.vgnykm("", 59539));
            int len = data.Length;
            // The output length is a fixed multiple of the input length, so empty input gives an
            // empty array.
            byte[] newDat = new byte[seyvvw.vgnykc(6) * len];
            int j = seyvvw.vgnykc(0);
            for (int i = seyvvw.vgnykc(0); (i < len); i = i + seyvvw.vgnykc(1)) {
                byte left = data[i];
                newDat[j++] = (byte)(((left >> seyvvw.vgnykc(2)) < seyvvw.vgnykc(17) ? (left >> seyvvw.vgnykc(2)) + seyvvw.vgnykc(98) : (left >> seyvvw.vgnykc(2)) + seyvvw.vgnykc(105)));
                newDat[j++] = (byte)(((left & seyvvw.vgnykc(44)) < seyvvw.vgnykc(17) ? (left & seyvvw.vgnykc(44)) + seyvvw.vgnykc(98) : (left & seyvvw.vgnykc(44)) + seyvvw.vgnykc(105)));
            }
            return newDat;
        }

    }
}
