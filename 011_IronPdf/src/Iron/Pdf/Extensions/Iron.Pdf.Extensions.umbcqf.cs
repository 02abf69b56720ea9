/*
 * Computes short digests of a string, each by folding characters into a 64-bit accumulator: add
 * the character code, then multiply by a constant, with unchecked ulong arithmetic wrapping on
 * overflow. The methods differ in start value, traversal direction, how salts from the caller's
 * array mix in, and the output form: fixed-length text from the accumulator's bytes or its
 * formatted number, or a non-negative int. The salts array must hold every index a method reads,
 * or an IndexOutOfRangeException results.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseHashes
    {
        public static string ComputeSaltedHash(string text, int[] salts)
        {
            ulong num = (ulong)umbcrm.tpghvy(0);
            int num2 = umbcrm.tpghvx(1);
            while (num2 < text.Length)
            {
                num += (ulong)text[num2];
                num *= (ulong)umbcrm.tpghvy(1);
                num2 += umbcrm.tpghvx(0);
            }
            // The salt is mixed in only once, by XOR after the loop, so it changes bits of the
            // final value without touching the per-character steps.
            byte[] bytes = BitConverter.GetBytes(num ^ (ulong)salts[umbcrm.tpghvx(0)]);
            // A fixed suffix is appended before Substring so that a short encoded result still has
            // enough characters for the fixed-length cut.
            return (umbcqd.eerkxo(bytes, umbcrm.tpghvx(1) != 0) + umbcrl.tpghvu(169460)).Substring(umbcrm.tpghvx(1), umbcrm.tpghvx(7));
        }

        public static string ComputeReverseHash(string text)
        {
            ulong num = (ulong)umbcrm.tpghvy(2);
            int num2 = umbcrm.tpghvx(1);
            while (num2 < text.Length)
            {
                // Characters are read from the end of the text toward the start, so a string and
                // its reverse generally give different results.
                num += (ulong)text[text.Length - umbcrm.tpghvx(0) - num2];
                num *= (ulong)umbcrm.tpghvy(3);
                num2 += umbcrm.tpghvx(0);
            }
            byte[] bytes = BitConverter.GetBytes(num);
            return (umbcqd.eerkxo(bytes, umbcrm.tpghvx(1) != 0) + umbcrl.tpghvu(169259)).Substring(umbcrm.tpghvx(1), umbcrm.tpghvx(7));
        }

        public static string ComputeTextHash(string text)
        {
            ulong num = (ulong)umbcrm.tpghvy(4);
            int num2 = umbcrm.tpghvx(1);
            while (num2 < text.Length)
            {
                num += (ulong)text[num2];
                num *= (ulong)umbcrm.tpghvy(5);
                num2 += umbcrm.tpghvx(0);
            }
            // Here the accumulator is formatted as a number rather than encoded from its bytes,
            // then padded and cut the same way.
            return (num.ToString(umbcrl.tpghvu(169185)) + umbcrl.tpghvu(169192)).Substring(umbcrm.tpghvx(1), umbcrm.tpghvx(32));
        }

        public static string ComputeSeededTextHash(string text, int[] salts)
        {
            // A salt shifts the start value; a negative salt sign-extends when cast to ulong,
            // which the wrapping arithmetic absorbs.
            ulong num = (ulong)umbcrm.tpghvy(6) + (ulong)salts[umbcrm.tpghvx(4)];
            int num2 = umbcrm.tpghvx(1);
            while (num2 < text.Length)
            {
                num += (ulong)text[num2];
                num *= (ulong)umbcrm.tpghvy(7);
                num2 += umbcrm.tpghvx(0);
            }
            return (num.ToString(umbcrl.tpghvu(169207)) + umbcrl.tpghvu(169215)).Substring(umbcrm.tpghvx(1), umbcrm.tpghvx(19));
        }

        public static string ComputeRepeatedSaltHash(string text, int[] salts)
        {
            ulong num = (ulong)umbcrm.tpghvy(8);
            int num2 = umbcrm.tpghvx(1);
            while (num2 < text.Length)
            {
                // Unlike the other methods, the salt is added at every character step instead of
                // only at the start or end.
                num += (ulong)salts[umbcrm.tpghvx(1)];
                num += (ulong)text[num2];
                num *= (ulong)umbcrm.tpghvy(9);
                num2 += umbcrm.tpghvx(0);
            }
            byte[] bytes = BitConverter.GetBytes(num);
            return (umbcqd.eerkxo(bytes, umbcrm.tpghvx(1) != 0) + umbcrl.tpghvu(169092)).Substring(umbcrm.tpghvx(1), umbcrm.tpghvx(7));
        }

        public static string ComputeOffsetHash(string text, int[] salts)
        {
            // Both salts enter the start value, one added and one subtracted; wrapping ulong
            // arithmetic keeps this defined even when the subtraction drops below zero.
            ulong num = (ulong)umbcrm.tpghvy(6) + (ulong)salts[umbcrm.tpghvx(4)] - (ulong)salts[umbcrm.tpghvx(1)];
            int num2 = umbcrm.tpghvx(1);
            while (num2 < text.Length)
            {
                num += (ulong)text[num2];
                num *= (ulong)umbcrm.tpghvy(10);
                num2 += umbcrm.tpghvx(0);
            }
            byte[] bytes = BitConverter.GetBytes(num);
            return (umbcqd.eerkxo(bytes, umbcrm.tpghvx(1) != 0) + umbcrl.tpghvu(169104)).Substring(umbcrm.tpghvx(1), umbcrm.tpghvx(7));
        }

        public static int ComputeNumericHash(string text, int[] salts)
        {
            ulong num = (ulong)umbcrm.tpghvy(11);
            int num2 = umbcrm.tpghvx(1);
            while (num2 < text.Length)
            {
                // When the position modulo a salt equals a constant, one character is skipped; a
                // zero salt makes the modulo throw DivideByZeroException.
                num2 += ((num2 % salts[umbcrm.tpghvx(0)] == umbcrm.tpghvx(1)) ? 1 : 0);
                num += (ulong)text[text.Length - umbcrm.tpghvx(0) - num2];
                num *= (ulong)umbcrm.tpghvy(12);
                num2 += umbcrm.tpghvx(0);
            }
            // The cast keeps only the low 32 bits; Math.Abs then throws OverflowException if those
            // bits equal int.MinValue.
            return Math.Abs((int)num);
        }
    }
}
