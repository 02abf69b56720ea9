/*
 * Reads the character at an index, optionally passing it through a normalizer chosen by position;
 * one shared instance is exposed.
 */
using System;


namespace IronPdf.Extensions
{
    internal class ofosoo : ofosih
    {
        protected char yvmrau(int index, char[] chars, ofospz[] normalizers)
        {
            // Without normalizers, the character is returned unchanged.
            if (normalizers == null)
            {
                return chars[index];
            }

            // Math.Min caps the index, so positions past the normalizer array reuse an entry near
            // its end.
            return (char)normalizers[Math.Min(index, normalizers.Length - ofoxdg.ryfcoj(1))].avod((int)chars[index]);
        }

        public static readonly ofosih uoqudv = new ofosoo();
    }
}
