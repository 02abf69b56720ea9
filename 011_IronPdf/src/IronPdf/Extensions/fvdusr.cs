namespace IronPdf.Extensions
{
    using System;
    using System.Text;

    /// <summary>
    /// Hex encoding class
    /// </summary>
    internal sealed class fvdusr : fvduxg
    {
        /// <summary>
        /// Tries to convert a hex string to a byte array.
        /// </summary>
        /// <param name="ape">A string.</param>
        /// <param name="apf">The converted bytes, or null on failure.</param>
        /// <returns>
        /// True if the conversion succeeded.
        /// </returns>
        public static bool bvxurt(string ape, out byte[] apf)
        {
            bool b;
            byte[] f = null;
            try
            {
                fvdusr a = new fvdusr();
                // Any exception from the conversion, including the one for null input, clears this
                // flag. In that case apf stays null and is never a partial array.
                b = true;
                f = a.uovwrz(ape);
            }
            catch (Exception)
            {
                b = false;
            }
            apf = f;
            return b;
        }

        /// <summary>
        /// Hex String to byte array conversion
        /// </summary>
        /// <param name="cadn">The <see cref="string"/>.</param>
        /// <returns>The <see cref="byte[]"/>.</returns>
        public byte[] uovwrz(string cadn)
        {
            if (cadn == null)
            {
                throw new ArgumentNullException(Resources.String_control_null);
            }

            // Rounds up so that an odd digit count still gets a whole byte. An empty string gives
            // an empty array.
            int a = (cadn.Length + 1) / 2;
            byte[] b = new byte[a];

            // Left-padding to an even length keeps cadn[d + 1] in range, so an odd-length input
            // such as "abc" becomes "0abc" and gives two bytes, 0x0A and 0xBC.
            cadn = cadn.PadLeft(a * 2, '0');
            for (int d = 0, e = 0, f = 0; d < cadn.Length; d += 2)
            {
                e = bvxuru(cadn[d]);
                f = bvxuru(cadn[d + 1]);
                // The first digit of each pair is the high nibble.
                b[d / 2] = (byte)((e << 4) | f);
            }
            return b;
        }

        /// <summary>
        /// Hex bytes to string conversion
        /// </summary>
        /// <param name="cadr">The <see cref="byte[]"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        public string uovwsa(byte[] cadr)
        {
            if (cadr == null)
            {
                throw new ArgumentNullException(Resources.String_control_null);
            }

            // Each byte becomes exactly two characters.
            StringBuilder a = new StringBuilder(cadr.Length * 2);
            for (int c = 0; c < cadr.Length; c++)
            {
                byte d = cadr[c];

                // The high nibble is written first and letters are lowercase, so 0x3F gives "3f".
                // Output length is always even.
                a.Append(bvxurv((byte)(d >> 4)));
                a.Append(bvxurv((byte)(d & 0xf)));
            }

            return a.ToString();
        }

        /// <summary>
        /// Tests whether the character is a hex character
        /// </summary>
        /// <param name="cadv">The <see cref="char"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        public bool uovwsb(char cadv)
        {
            return bvxurw(cadv);
        }

        /// <summary>
        /// Convert HEXa character to int
        /// </summary>
        /// <param name="apg">character from 0-9,a-f and A-F</param>
        /// <returns></returns>
        private static int bvxuru(char apg)
        {
            int b;

            if (apg >= '0' && apg <= '9')
            {
                b = apg - '0';
            }
            else if (apg >= 'a' && apg <= 'f')
            {
                b = apg - 'a' + 10;
            }
            else if (apg >= 'A' && apg <= 'F')
            {
                b = apg - 'A' + 10;
            }
            else
            {
                throw new ArgumentException(Resources.Invalid_Hexa_Character);
            }
            return b;
        }

        /// <summary>
        /// Convert nibble to HEXa character
        /// </summary>
        /// <param name="aph">nibble</param>
        /// <returns></returns>
        private static char bvxurv(byte aph)
        {
            char b;

            // The callers pass only values from d >> 4 or d & 0xf, so aph is always in 0..15.
            if (aph < 10)
            {
                b = (char)(aph + '0');
            }
            else
            {
                b = (char)(aph - 10 + 'a');
            }

            return b;
        }

        /// <summary>
        /// Test char is it hexa character or not
        /// </summary>
        /// <param name="api"></param>
        /// <returns></returns>
        private static bool bvxurw(char api)
        {
            bool b;
            char k = api;

            // These are the same ranges that bvxuru accepts, so a character tested true here does
            // not throw there.
            if ((k >= '0' && k <= '9') || (k >= 'a' && k <= 'f') || (k >= 'A' && k <= 'F'))
            {
                b = true;
            }
            else
            {
                b = false;
            }
            return b;
        }
    }
}
