/*
 * Derives short check strings and one number from text using multiplicative rolling hashes: each
 * starts from a seed from lsqwxx.tlaolg, then for each character adds its code and multiplies by a
 * factor, in ulong arithmetic that wraps on overflow. Some variants mix in entries of a keys array
 * or walk the text from the end. Results are encoded with lsqwuc.atqofq or ulong.ToString and cut
 * to a fixed length, so equal text and keys give equal output.
 */
using System;
using Iron.Pdf.Extensions;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwuf
    {
        public static string gyytjt(string text, int[] keys)
        {
            ulong hash = (ulong)lsqwxx.tlaolg(0);
            // For empty text the loop does not run, and the result depends only on the seed and
            // keys.
            for (int i = lsqwxx.tlaolf(1);
                 i < text.Length;
                 i += lsqwxx.tlaolf(0))
            {
                hash += text[i];
                hash *= (ulong)lsqwxx.tlaolg(1);
            }

            // The hash is XORed with a key before encoding; BitConverter.GetBytes follows machine
            // byte order, so the text differs between little- and big-endian platforms. Appending
            // fixed text before Substring keeps the string long enough to cut.
            return (lsqwuc
                .atqofq(BitConverter.GetBytes(hash ^ (ulong)keys[lsqwxx.tlaolf(0)]),
                    lsqwxx.tlaolf(1) != 0) +
                lsqwxw.tlaolc(137782)).Substring(lsqwxx.tlaolf(1), lsqwxx.tlaolf(9));
        }

        public static string gyytju(string text)
        {
            ulong hash = (ulong)lsqwxx.tlaolg(2);
            for (int i = lsqwxx.tlaolf(1);
                 i < text.Length;
                 i += lsqwxx.tlaolf(0))
            {
                // Reads the characters from last to first.
                hash += text[text.Length - lsqwxx.tlaolf(0) - i];
                hash *= (ulong)lsqwxx.tlaolg(3);
            }

            return (lsqwuc
                .atqofq(BitConverter.GetBytes(hash), lsqwxx.tlaolf(1) != 0) +
                lsqwxw.tlaolc(137742)).Substring(lsqwxx.tlaolf(1), lsqwxx.tlaolf(9));
        }

        public static string gyytjv(string text)
        {
            ulong hash = (ulong)lsqwxx.tlaolg(4);
            for (int i = lsqwxx.tlaolf(1);
                 i < text.Length;
                 i += lsqwxx.tlaolf(0))
            {
                hash += text[i];
                hash *= (ulong)lsqwxx.tlaolg(5);
            }

            // Formats the hash with a format string instead of atqofq, then appends fixed text and
            // cuts.
            return (hash.ToString(lsqwxw.tlaolc(137753)) +
                    lsqwxw.tlaolc(138220)).Substring(lsqwxx.tlaolf(1), lsqwxx.tlaolf(107));
        }

        public static string gyytjw(string text, int[] keys)
        {
            // The seed is offset by a key, so different keys give unrelated results for the same
            // text.
            ulong hash = (ulong)lsqwxx.tlaolg(6) +
                         (ulong)keys[lsqwxx.tlaolf(5)];
            for (int i = lsqwxx.tlaolf(1);
                 i < text.Length;
                 i += lsqwxx.tlaolf(0))
            {
                hash += text[i];
                hash *= (ulong)lsqwxx.tlaolg(7);
            }

            return (hash.ToString(lsqwxw.tlaolc(138094)) +
                    lsqwxw.tlaolc(138100)).Substring(lsqwxx.tlaolf(1), lsqwxx.tlaolf(56));
        }

        public static string gyytjx(string text, int[] keys)
        {
            ulong hash = (ulong)lsqwxx.tlaolg(8);
            for (int i = lsqwxx.tlaolf(1);
                 i < text.Length;
                 i += lsqwxx.tlaolf(0))
            {
                // A key is added before every character, so its effect grows with the text length.
                hash += (ulong)keys[lsqwxx.tlaolf(1)];
                hash += text[i];
                hash *= (ulong)lsqwxx.tlaolg(9);
            }

            return (lsqwuc.atqofq(BitConverter.GetBytes(hash),
                        lsqwxx.tlaolf(1) != 0) +
                    lsqwxw.tlaolc(138075)).Substring(lsqwxx.tlaolf(1), lsqwxx.tlaolf(9));
        }

        public static string gyytjy(string text, int[] keys)
        {
            // The seed combines two key entries by addition and subtraction, so key pairs with the
            // same difference give the same seed.
            ulong hash = (ulong)lsqwxx.tlaolg(6) +
                         (ulong)keys[lsqwxx.tlaolf(5)] -
                         (ulong)keys[lsqwxx.tlaolf(1)];
            for (int i = lsqwxx.tlaolf(1);
                 i < text.Length;
                 i += lsqwxx.tlaolf(0))
            {
                hash += text[i];
                hash *= (ulong)lsqwxx.tlaolg(10);
            }

            return (lsqwuc.atqofq(BitConverter.GetBytes(hash),
                        lsqwxx.tlaolf(1) != 0) +
                    lsqwxw.tlaolc(138036)).Substring(lsqwxx.tlaolf(1), lsqwxx.tlaolf(9));
        }

        /// <summary>
        /// Walks backwards and, when i modulo a key equals a fixed value, advances i one extra
        /// step, which skips a character; a zero key throws DivideByZeroException.
        /// </summary>
        public static int gyytjz(string text, int[] keys)
        {
            ulong hash = (ulong)lsqwxx.tlaolg(11);
            for (int i = lsqwxx.tlaolf(1);
                 i < text.Length;
                 i += lsqwxx.tlaolf(0))
            {
                i += i % keys[lsqwxx.tlaolf(0)] == lsqwxx.tlaolf(1)
                    ? 1
                    : 0;
                hash += text[text.Length - lsqwxx.tlaolf(0) - i];
                hash *= (ulong)lsqwxx.tlaolg(12);
            }

            // The hash is truncated to int before Math.Abs, which throws OverflowException if the
            // truncated value is int.MinValue.
            return Math.Abs((int)hash);
        }
    }
}
