using IronPdf.Extensions;
using System.Text;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Computes a legacy XOR-based password code as hexadecimal text.
    /// </summary>
    internal static class LegacyPasswordHash
    {
        public const int ShiftEight = 8;

        public const int ShiftTwo = 2;

        public const int ShiftFour = 4;

        public const int ShiftZero = 0;

        public const int FlagEight = 8;

        public const int FlagOne = 1;

        public const int FlagOneAlternate = 1;

        public const int FlagFour = 4;

        public const int FlagTwo = 2;

        /// <summary>
        /// Values combined into the checksum, one row per character position.
        /// </summary>
        private static readonly int[][] XorMatrix = new int[][]
        {
            new int[] { 48 },
            new int[] { 49, 48 },
            new int[] { 50 },
            new int[] { 51, 48 },
            new int[] { 52 },
            new int[] { 53, 48 },
            new int[] { 53, 49 },
            new int[] { 55, dquyjl.acuafn },
            new int[] { 56 },
            new int[] { 56, dquyjl.actuif },
            new int[] { 57, 49 },
            new int[] { 57, dquyjl.actuid },
            new int[] { 49, 48 },
            new int[] { 49, 49 },
            new int[] { dquyjl.actuid, 48 },
            new int[] { 49, 48, 48 },
            new int[] { 49, 49, 49 },
            new int[] { dquyjl.actuif, 48, 48 },
            new int[] { dquyjl.actuif, 57, 49 },
            new int[] { dquyjl.actuig, 48, 48 }
        };

        /// <summary>
        /// Starting checksum, chosen by the length of the text.
        /// </summary>
        private static readonly int[] InitialCodes = new int[]
        {
            63,
            60,
            51,
            44,
            37,
            34,
            31,
            26,
            21,
            19,
            17,
            13,
            9,
            8,
            7,
            4,
            1,
            1,
            1,
            1
        };

        /// <summary>
        /// Computes the code for the given text.
        /// </summary>
        /// <param name="text">The text<see cref="string"/></param>
        /// <returns>The <see cref="string"/></returns>
        public static string ComputeHash(string text)
        {
            // Null or empty text returns this initial value without any hashing.
            string result = dquyji.rdaihe(515764);
            string value = text;
            if (string.IsNullOrEmpty(value))
            {
                return result;
            }

            // The text is cut to a fixed maximum length before anything else. Both tables are
            // indexed by length, so a longer text would otherwise index past their rows.
            if (value.Length > dquyjj.rdaihh(80))
            {
                value = value.Substring(0, dquyjj.rdaihh(80));
            }

            // The starting checksum depends only on the text length. It is read at length minus
            // one, which is why empty text must be rejected above.
            int checksum = InitialCodes[value.Length - 1];
            // Rows run backwards through the matrix: the first character uses the row for the last
            // position, and the final character always uses row 0.
            int row = value.Length - 1;
            // Each set bit that is tested in a character XORs one matrix entry into the checksum.
            // The result therefore depends on which characters sit where, not only on which
            // characters are present.
            for (int index = 0; index < value.Length; index++, row--)
            {
                char ch = value[index];
                if ((ch & 1) != 0)
                {
                    checksum ^= XorMatrix[row][0];
                }
                if ((ch & dquyjj.rdaihh(2)) != 0)
                {
                    checksum ^= XorMatrix[row][1];
                }
                if ((ch & dquyjj.rdaihh(13)) != 0)
                {
                    checksum ^= XorMatrix[row][dquyjj.rdaihh(2)];
                }
                if ((ch & dquyjj.rdaihh(4)) != 0)
                {
                    checksum ^= XorMatrix[row][dquyjj.rdaihh(3)];
                }
                if ((ch & dquyjj.rdaihh(35)) != 0)
                {
                    checksum ^= XorMatrix[row][dquyjj.rdaihh(13)];
                }
                if ((ch & dquyjj.rdaihh(36)) != 0)
                {
                    checksum ^= XorMatrix[row][dquyjj.rdaihh(26)];
                }
                if ((ch & dquyjj.rdaihh(43)) != 0)
                {
                    checksum ^= XorMatrix[row][dquyjj.rdaihh(32)];
                }
            }

            // The verifier is built from the last character back to the first. Each step shifts
            // the value left by one, feeds the bit tested by the right shift back into bit 0,
            // masks the result, then XORs in the character.
            int verifier = 0;
            for (int index = value.Length - 1; index >= 0; index--)
            {
                int ch = value[index];
                verifier = (((verifier >> dquyjj.rdaihh(79)) & 1) | ((verifier << 1) & dquyjj.rdaihh(2951))) ^ ch;
            }
            // One more rotate step is applied, then the length and a fixed constant are XORed in.
            // Two texts with the same characters but different lengths therefore give different
            // verifiers.
            verifier = (((verifier >> dquyjj.rdaihh(79)) & 1) | ((verifier << 1) & dquyjj.rdaihh(2951))) ^ value.Length ^ dquyjj.rdaihh(4354);

            // Two two-character slices of each formatted value are taken in swapped order. The
            // verifier part comes first and the checksum part second, so the result is the two
            // four-character pieces joined together.
            var hex = verifier.ToString(dquyji.rdaihe(515757));
            result = hex.Substring(dquyjj.rdaihh(32), dquyjj.rdaihh(2)) + hex.Substring(dquyjj.rdaihh(13), dquyjj.rdaihh(2));

            hex = checksum.ToString(dquyji.rdaihe(515757));
            result = result + hex.Substring(dquyjj.rdaihh(32), dquyjj.rdaihh(2)) + hex.Substring(dquyjj.rdaihh(13), dquyjj.rdaihh(2));

            return result;
        }
    }

    /// <summary>
    /// Colour output entries of the document.
    /// </summary>
    internal sealed class ColorSettingsObject : dqutgm
    {
        /// <summary>
        /// Written for the second and the eighth colour kind.
        /// </summary>
        private static readonly byte[] KindTwoBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("*ħ*ħ*ħ ˊରparametricCurveType0ĞfunctionType!Ğdomain!@Ğrange#ࡀ˘ࡩC0 # C1 # Exponent"));
        /// <summary>
        /// Opens the body after the kind entries.
        /// </summary>
        private static readonly byte[] BodyOpenBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("*श*Ğdict"));
        /// <summary>
        /// Written for the fourth colour kind.
        /// </summary>
        private static readonly byte[] KindFourBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("*ધ*ਈ ਂ # ਃˢ"));
        /// <summary>
        /// Written before the profile data.
        /// </summary>
        private static readonly byte[] BodySeparatorBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("*ଃ*  !"));
        /// <summary>
        /// Written before the closing bytes.
        /// </summary>
        private static readonly byte[] TrailerBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("*ଃ* !!ളc °ൊAlternate ሼCMYK"));
        /// <summary>
        /// Written after <see cref="KindTwoBytes"/> for the eighth colour kind.
        /// </summary>
        private static readonly byte[] KindEightExtraBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("*ହ*ഈ ࡿ # ࡾˢ"));
        /// <summary>
        /// Written for the first colour kind.
        /// </summary>
        private static readonly byte[] KindOneBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("*ହ*  !"));

        /// <summary>
        /// Initializes a new instance of the <see cref="ColorSettingsObject"/> class.
        /// </summary>
        /// <param name="owner">The owner<see cref="dqutje"/></param>
        public ColorSettingsObject(dqutje owner) : base(owner)
        {
        }

        /// <summary>
        /// The ysifim
        /// </summary>
        /// <param name="chvc">The chvc<see cref="Stream"/></param>
        public override void ysifim(Stream chvc)
        {
        }

        /// <summary>
        /// Writes the colour output entries.
        /// </summary>
        /// <param name="output">The output<see cref="Stream"/></param>
        public void xsbeii(Stream output)
        {
            // Every kind and body entry is written only when this first condition holds. The
            // trailer below depends only on its own check, so it can be written without these
            // entries.
            if (ambcag.ilsfcs().byorpu())
            {
                int kind = ambcag.ilsfcs().byorpq();
                // This kind writes the second kind's bytes followed by an extra block, so it is
                // handled before the switch.
                if (kind == dquyjj.rdaihh(4))
                {
                    output.Write(KindTwoBytes, 0, KindTwoBytes.Length);
                    output.Write(KindEightExtraBytes, 0, KindEightExtraBytes.Length);
                }
                else
                {
                    // The switch works on kind minus one, so case 0 is kind 1, case 1 is kind 2
                    // and case 3 is kind 4. Any other kind writes no kind bytes but still writes
                    // the body that follows.
                    switch (kind - 1)
                    {
                        case 0:
                            output.Write(KindOneBytes, 0, KindOneBytes.Length);
                            break;
                        case 1:
                            output.Write(KindTwoBytes, 0, KindTwoBytes.Length);
                            break;
                        case 3:
                            output.Write(KindFourBytes, 0, KindFourBytes.Length);
                            break;
                    }
                }
                output.Write(BodyOpenBytes, 0, BodyOpenBytes.Length);

                // One fixed byte sits between the body opening and the separator, whatever the
                // kind.
                output.WriteByte((byte)dquyjj.rdaihh(104));
                output.Write(BodySeparatorBytes, 0, BodySeparatorBytes.Length);
                // The profile data is written exactly as returned, with no length or terminator
                // added here.
                var bytes = ambcag.ilsfcs().byorpp();
                output.Write(bytes, 0, bytes.Length);
            }
            if (ambcag.ilsfcs().byorpr())
            {
                // The shared closing bytes from the base class always follow the trailer.
                output.Write(TrailerBytes, 0, TrailerBytes.Length);
                output.Write(dqutgm.ambcae, 0, dqutgm.ambcae.Length);
            }
        }
    }

    /// <summary>
    /// Defines the <see cref="ModeValues" />
    /// </summary>
    internal sealed class ModeValues
    {
        public const int ModeOne = 1;

        public const int ModeTwo = 2;

        public const int ModeThree = 3;

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeValues"/> class.
        /// </summary>
        public ModeValues()
        {
        }
    }
}
