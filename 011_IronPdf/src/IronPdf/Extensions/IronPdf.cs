/*
 * Writes page-layout and protection settings to a stream as keyword byte arrays, each followed by
 * value bytes, and also computes a short hex password hash. fvdylq holds the page size,
 * orientation and four margins. It matches a given size against a list of fvdyhc sizes to choose
 * stored dimensions, and its bwinrn writes the values in a fixed order. fvdylr derives a two-part
 * hash from a password, using a table of codes and a shift-and-XOR pass. fvdyls reads protection
 * settings from ejuxuk.neyfcp() and writes the matching keywords and hash bytes.
 */
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds page setup state: width, height, an orientation flag and four margins, with a plain
    /// getter and setter for each number. The keyword arrays are built once in the static
    /// constructor and shared by every instance.
    /// </summary>
    internal sealed class fvdylq : fvdyis, fvdyiq, fvdyip, fvdygs
    {
        /// <summary>
        /// Written by bwinrn only when isLandscape is set, and always before the width keyword.
        /// </summary>
        private static readonly byte[] landscapeKeyword;

        private static readonly byte[] extraKeyword1;

        private static readonly byte[] extraKeyword2;

        private static readonly byte[] extraKeyword3;

        private static readonly byte[] extraKeyword4;

        private static readonly byte[] extraKeyword5;

        private static readonly byte[] extraKeyword6;

        private static readonly byte[] topMarginKeyword;

        private static readonly byte[] leftMarginKeyword;

        private static readonly byte[] rightMarginKeyword;

        private static readonly byte[] bottomMarginKeyword;

        private static readonly byte[] pageHeightKeyword;

        private static readonly byte[] pageWidthKeyword;

        /// <summary>
        /// MatchPaperSize sets this to the rotated flag of the size it matched. bwinrl sets it by
        /// comparing the computed width and height. bwinrm and bwinrk change the dimensions but
        /// leave this flag as it is.
        /// </summary>
        private bool isLandscape;

        /// <summary>
        /// Defaults come from fvedlp constants. Top and bottom share one constant, and left and
        /// right share another.
        /// </summary>
        private int topMargin = fvedlp.igfdbs(3081);

        private int leftMargin = fvedlp.igfdbs(4464);

        private int rightMargin = fvedlp.igfdbs(4464);

        private int bottomMargin = fvedlp.igfdbs(3081);

        private int pageHeight = fvedlp.igfdbs(4469);

        private int pageWidth = fvedlp.igfdbs(4470);

        public fvdylq(fvdylk owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Looks up a known size and stores its fixed width, height and orientation. An unrotated
        /// call that finds nothing retries once with the rotated flag set. If that retry matches,
        /// the stored dimensions are swapped back to suit the size as given.
        /// </summary>
        private bool MatchPaperSize(fvdyhf size, bool rotated)
        {
            // Every comparison below uses the value returned by ofgpuw in place of the size passed
            // in.
            if (rotated)
            {
                size = size.ofgpuw();
            }

            // The first fvdyhc size that passes SizesMatch wins, and its branch returns at once.
            // None of the later sizes are tried after a match.
            if (SizesMatch(size, fvdyhc.rrmlhi))
            {
                pageWidth = fvedlp.igfdbs(4471);
                pageHeight = fvedlp.igfdbs(4472);
                isLandscape = rotated;
                return fvedlp.igfdbs(1) != 0;
            }

            if (SizesMatch(size, fvdyhc.rrmlhj))
            {
                pageWidth = fvedlp.igfdbs(4473);
                pageHeight = fvedlp.igfdbs(4469);
                isLandscape = rotated;
                return fvedlp.igfdbs(1) != 0;
            }

            if (SizesMatch(size, fvdyhc.rrmlhk))
            {
                pageWidth = fvedlp.igfdbs(4474);
                pageHeight = fvedlp.igfdbs(4473);
                isLandscape = rotated;
                return fvedlp.igfdbs(1) != 0;
            }

            if (SizesMatch(size, fvdyhc.rrmlhl))
            {
                pageWidth = fvedlp.igfdbs(4475);
                pageHeight = fvedlp.igfdbs(4476);
                isLandscape = rotated;
                return fvedlp.igfdbs(1) != 0;
            }

            if (SizesMatch(size, fvdyhc.rrmlhz))
            {
                pageWidth = fvedlp.igfdbs(4477);
                pageHeight = fvedlp.igfdbs(4478);
                isLandscape = rotated;
                return fvedlp.igfdbs(1) != 0;
            }

            if (SizesMatch(size, fvdyhc.rrmlia))
            {
                pageWidth = fvedlp.igfdbs(4479);
                pageHeight = fvedlp.igfdbs(4480);
                isLandscape = rotated;
                return fvedlp.igfdbs(1) != 0;
            }

            if (SizesMatch(size, fvdyhc.rrmlim))
            {
                pageWidth = fvedlp.igfdbs(4481);
                pageHeight = fvedlp.igfdbs(4482);
                isLandscape = rotated;
                return fvedlp.igfdbs(1) != 0;
            }

            if (SizesMatch(size, fvdyhc.rrmliu))
            {
                pageWidth = fvedlp.igfdbs(4483);
                pageHeight = fvedlp.igfdbs(4484);
                isLandscape = rotated;
                return fvedlp.igfdbs(1) != 0;
            }

            if (SizesMatch(size, fvdyhc.rrmlit))
            {
                pageWidth = fvedlp.igfdbs(4485);
                pageHeight = fvedlp.igfdbs(4486);
                isLandscape = rotated;
                return fvedlp.igfdbs(1) != 0;
            }

            // A rotated attempt that matched nothing stops here. This keeps the recursion below to
            // at most one level.
            if (rotated)
            {
                return fvedlp.igfdbs(0) != 0;
            }

            // There was no match as given, so try again with the rotated flag set. On success,
            // that call has stored the table dimensions for the rotated size and set isLandscape.
            if (!MatchPaperSize(size, fvedlp.igfdbs(1) != 0))
            {
                return fvedlp.igfdbs(0) != 0;
            }

            // The swap makes width and height follow the original size. For example, stored width
            // A and height B become width B and height A.
            int width = pageWidth;
            pageWidth = pageHeight;
            pageHeight = width;
            return fvedlp.igfdbs(1) != 0;
        }

        /// <summary>
        /// Both dimensions must agree under fvdyet.qojhyz. The lvpwrn values are compared only when
        /// the vxrybn values already match.
        /// </summary>
        private static bool SizesMatch(fvdyhf first, fvdyhf second)
        {
            if (fvdyet.qojhyz(first.vxrybn, second.vxrybn))
            {
                return fvdyet.qojhyz(first.lvpwrn, second.lvpwrn);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public int bwinra()
        {
            return topMargin;
        }

        public int bwinrb()
        {
            return leftMargin;
        }

        public int bwinrc()
        {
            return rightMargin;
        }

        public int bwinrd()
        {
            return bottomMargin;
        }

        public int bwinre()
        {
            return pageHeight;
        }

        public int bwinrf()
        {
            return pageWidth;
        }

        public void bwinrg(int value)
        {
            topMargin = value;
        }

        public void bwinrh(int value)
        {
            leftMargin = value;
        }

        public void bwinri(int value)
        {
            rightMargin = value;
        }

        public void bwinrj(int value)
        {
            bottomMargin = value;
        }

        public void bwinrk(int value)
        {
            pageHeight = value;
        }

        /// <summary>
        /// Sets the page from a size. A listed size takes its stored dimensions. Any other size is
        /// converted from its own width and height.
        /// </summary>
        public void bwinrl(fvdyhf size)
        {
            if (MatchPaperSize(size, fvedlp.igfdbs(0) != 0))
            {
                return;
            }

            // No listed size matched. Each dimension is multiplied by the fvedlp.igfdbv(93)
            // factor, and the int cast truncates the result toward zero.
            pageWidth = (int)(size.vxrybn * fvedlp.igfdbv(93));
            pageHeight = (int)(size.lvpwrn * fvedlp.igfdbv(93));
            // Orientation follows the computed values. For example, width 120 and height 90 mark
            // landscape, while equal values do not.
            isLandscape = pageWidth > pageHeight;
        }

        public void bwinrm(int value)
        {
            pageWidth = value;
        }

        public override void yprnwy(Stream output)
        {
        }

        /// <summary>
        /// Writes the layout: an optional landscape keyword, then width and height, then the
        /// ejuxuk.neyfcu step, then the margins. Each number is written as the byte array that
        /// mvwhek returns for it.
        /// </summary>
        public void bwinrn(Stream output)
        {
            if (isLandscape)
            {
                output.Write(landscapeKeyword, fvedlp.igfdbs(0), landscapeKeyword.Length);
            }

            output.Write(pageWidthKeyword, fvedlp.igfdbs(0), pageWidthKeyword.Length);
            byte[] number = mvwhek(pageWidth);
            output.Write(number, fvedlp.igfdbs(0), number.Length);
            output.Write(pageHeightKeyword, fvedlp.igfdbs(0), pageHeightKeyword.Length);
            number = mvwhek(pageHeight);
            output.Write(number, fvedlp.igfdbs(0), number.Length);
            // ejuxuk.neyfcu gets the stream between the size pair and the margin group, so its
            // output lands between them.
            ejuxuk.neyfcu(output);

            // Margins are written in the order left, right, bottom, top, which differs from the
            // field order.
            output.Write(leftMarginKeyword, fvedlp.igfdbs(0), leftMarginKeyword.Length);
            number = mvwhek(leftMargin);
            output.Write(number, fvedlp.igfdbs(0), number.Length);
            output.Write(rightMarginKeyword, fvedlp.igfdbs(0), rightMarginKeyword.Length);
            number = mvwhek(rightMargin);
            output.Write(number, fvedlp.igfdbs(0), number.Length);
            output.Write(bottomMarginKeyword, fvedlp.igfdbs(0), bottomMarginKeyword.Length);
            number = mvwhek(bottomMargin);
            output.Write(number, fvedlp.igfdbs(0), number.Length);
            output.Write(topMarginKeyword, fvedlp.igfdbs(0), topMarginKeyword.Length);
            number = mvwhek(topMargin);
            output.Write(number, fvedlp.igfdbs(0), number.Length);
        }

        static fvdylq()
        {
            landscapeKeyword = fvdyfz.xkbtls(fvedlo.igfdbp(506354));
            extraKeyword1 = fvdyfz.xkbtls(fvedlo.igfdbp(506251));
            extraKeyword2 = fvdyfz.xkbtls(fvedlo.igfdbp(506266));
            extraKeyword3 = fvdyfz.xkbtls(fvedlo.igfdbp(506367));
            extraKeyword4 = fvdyfz.xkbtls(fvedlo.igfdbp(506332));
            extraKeyword5 = fvdyfz.xkbtls(fvedlo.igfdbp(506277));
            extraKeyword6 = fvdyfz.xkbtls(fvedlo.igfdbp(506285));
            topMarginKeyword = fvdyfz.xkbtls(fvedlo.igfdbp(506326));
            leftMarginKeyword = fvdyfz.xkbtls(fvedlo.igfdbp(506301));
            rightMarginKeyword = fvdyfz.xkbtls(fvedlo.igfdbp(506312));
            bottomMarginKeyword = fvdyfz.xkbtls(fvedlo.igfdbp(506252));
            pageHeightKeyword = fvdyfz.xkbtls(fvedlo.igfdbp(506293));
            pageWidthKeyword = fvdyfz.xkbtls(fvedlo.igfdbp(506304));
        }
    }

    /// <summary>
    /// Computes a password hash from two integer words. highWord comes from initialCodes and
    /// encryptionMatrix, and lowWord comes from a shift-and-XOR pass over the characters.
    /// </summary>
    internal static class fvdylr
    {
        public const int sxdwdv = 8;

        public const int sxdwdw = 2;

        public const int sxdwdx = 4;

        public const int sxdwdy = 0;

        public const int sxdwdz = 8;

        public const int sxdwea = 1;

        public const int sxdweb = 1;

        public const int sxdwec = 4;

        public const int sxdwed = 2;

        private static readonly int[][] encryptionMatrix;

        private static readonly int[] initialCodes;

        /// <summary>
        /// Returns the hash as text made from pieces of the hex forms of both words, low word
        /// first.
        /// </summary>
        public static string idohhh(string password)
        {
            string result = fvedlo.igfdbp(506211);
            string text = password;
            // A null or empty password returns the starting string from fvedlo unchanged.
            if (string.IsNullOrEmpty(text))
            {
                return result;
            }

            // A longer password is cut to its first fvedlp.igfdbs(81) characters. That length
            // picks the initialCodes entry and the first matrix row, so both tables must have at
            // least that many rows.
            if (text.Length > fvedlp.igfdbs(81))
            {
                text = text.Substring(fvedlp.igfdbs(0), fvedlp.igfdbs(81));
            }

            // The start value is chosen by length. matrixRow moves back one row per character, so
            // the first character uses row length-1 and the last character uses row 0.
            int highWord = initialCodes[text.Length - fvedlp.igfdbs(1)];
            int index = fvedlp.igfdbs(0);
            int matrixRow = text.Length - fvedlp.igfdbs(1);
            while (index < text.Length)
            {
                char ch = text[index];
                // Each tested bit of the character that is set XORs one entry of the current row
                // into highWord. Bits that are clear leave highWord unchanged.
                if ((ch & fvedlp.igfdbs(1)) != 0)
                {
                    highWord ^= encryptionMatrix[matrixRow][fvedlp.igfdbs(0)];
                }

                if ((ch & fvedlp.igfdbs(2)) != 0)
                {
                    highWord ^= encryptionMatrix[matrixRow][fvedlp.igfdbs(1)];
                }

                if ((ch & fvedlp.igfdbs(13)) != 0)
                {
                    highWord ^= encryptionMatrix[matrixRow][fvedlp.igfdbs(2)];
                }

                if ((ch & fvedlp.igfdbs(4)) != 0)
                {
                    highWord ^= encryptionMatrix[matrixRow][fvedlp.igfdbs(3)];
                }

                if ((ch & fvedlp.igfdbs(35)) != 0)
                {
                    highWord ^= encryptionMatrix[matrixRow][fvedlp.igfdbs(13)];
                }

                if ((ch & fvedlp.igfdbs(36)) != 0)
                {
                    highWord ^= encryptionMatrix[matrixRow][fvedlp.igfdbs(26)];
                }

                if ((ch & fvedlp.igfdbs(43)) != 0)
                {
                    highWord ^= encryptionMatrix[matrixRow][fvedlp.igfdbs(32)];
                }

                index += fvedlp.igfdbs(1);
                matrixRow -= fvedlp.igfdbs(1);
            }

            // The second pass runs from the last character to the first. Each step joins a masked
            // right shift and a masked left shift of lowWord, then XORs in the character code.
            int lowWord = fvedlp.igfdbs(0);
            for (index = text.Length - fvedlp.igfdbs(1); index >= fvedlp.igfdbs(0); index -= fvedlp.igfdbs(1))
            {
                int code = text[index];
                lowWord = (lowWord >> fvedlp.igfdbs(80) & fvedlp.igfdbs(1) | lowWord << fvedlp.igfdbs(1) & fvedlp.igfdbs(3093)) ^ code;
            }

            // One more shift step runs with no character. The result is then XORed with the length
            // and with a fvedlp constant.
            lowWord = (lowWord >> fvedlp.igfdbs(80) & fvedlp.igfdbs(1) | lowWord << fvedlp.igfdbs(1) & fvedlp.igfdbs(3093)) ^ text.Length ^ fvedlp.igfdbs(4487);

            // Each word's hex text gives two two-character substrings, taken at offset
            // fvedlp.igfdbs(32) and then at offset fvedlp.igfdbs(13). If the text is too short for
            // those offsets, Substring throws ArgumentOutOfRangeException.
            string hex = lowWord.ToString(fvedlo.igfdbp(506218));
            result = string.Concat(hex.Substring(fvedlp.igfdbs(32), fvedlp.igfdbs(2)), hex.Substring(fvedlp.igfdbs(13), fvedlp.igfdbs(2)));
            hex = highWord.ToString(fvedlo.igfdbp(506218));
            result = string.Concat(result, hex.Substring(fvedlp.igfdbs(32), fvedlp.igfdbs(2)), hex.Substring(fvedlp.igfdbs(13), fvedlp.igfdbs(2)));
            return result;
        }
    }

    /// <summary>
    /// Writes protection keywords and a password hash taken from the settings that ejuxuk.neyfcp()
    /// returns.
    /// </summary>
    internal sealed class fvdyls : fvdyis
    {
        private static readonly byte[] protectionModeKeywordA;

        private static readonly byte[] protectionKeyword;

        private static readonly byte[] protectionModeKeywordB;

        private static readonly byte[] passwordKeyword;

        private static readonly byte[] trailingKeyword;

        private static readonly byte[] protectionModeKeywordD;

        private static readonly byte[] protectionModeKeywordC;

        public fvdyls(fvdylk owner)
            : base(owner)
        {
        }

        public override void yprnwy(Stream output)
        {
        }

        /// <summary>
        /// There are two independent blocks. Protection keywords and the hash are written when
        /// wmjbaq is true. The trailing keyword and shared bytes are written when wmjban is true.
        /// </summary>
        public void yprnwz(Stream output)
        {
            if (ejuxuk.neyfcp().wmjbaq())
            {
                int protectionType = ejuxuk.neyfcp().wmjbam();
                // The mode is offset by fvedlp.igfdbs(1) before matching. Case 0 writes keyword C,
                // case 1 writes A, case 2 writes nothing and case 3 writes B. Any other value
                // writes A and then D, but only when protectionType equals fvedlp.igfdbs(4).
                switch (protectionType - fvedlp.igfdbs(1))
                {
                    case 0:
                        output.Write(protectionModeKeywordC, fvedlp.igfdbs(0), protectionModeKeywordC.Length);
                        break;
                    case 1:
                        output.Write(protectionModeKeywordA, fvedlp.igfdbs(0), protectionModeKeywordA.Length);
                        break;
                    case 2:
                        break;
                    case 3:
                        output.Write(protectionModeKeywordB, fvedlp.igfdbs(0), protectionModeKeywordB.Length);
                        break;
                    default:
                        if (protectionType == fvedlp.igfdbs(4))
                        {
                            output.Write(protectionModeKeywordA, fvedlp.igfdbs(0), protectionModeKeywordA.Length);
                            output.Write(protectionModeKeywordD, fvedlp.igfdbs(0), protectionModeKeywordD.Length);
                        }

                        break;
                }

                // Whatever the mode, this block writes the protection keyword, one byte from a
                // fvedlp constant, the password keyword, and then the hash bytes from wmjbal.
                output.Write(protectionKeyword, fvedlp.igfdbs(0), protectionKeyword.Length);
                output.WriteByte((byte)fvedlp.igfdbs(104));
                output.Write(passwordKeyword, fvedlp.igfdbs(0), passwordKeyword.Length);
                byte[] hash = ejuxuk.neyfcp().wmjbal();
                output.Write(hash, fvedlp.igfdbs(0), hash.Length);
            }

            // This check does not depend on the block above. The trailing keyword and the shared
            // fvdyis.ejuxui bytes can therefore appear with or without protection output.
            if (ejuxuk.neyfcp().wmjban())
            {
                output.Write(trailingKeyword, fvedlp.igfdbs(0), trailingKeyword.Length);
                output.Write(fvdyis.ejuxui, fvedlp.igfdbs(0), fvdyis.ejuxui.Length);
            }
        }
    }

    /// <summary>
    /// Holds three named int constants and no instance state.
    /// </summary>
    internal sealed class fvdylu
    {
        public const int pdnfjr = 1;

        public const int pdnfjs = 2;

        public const int pdnfjt = 3;

        public fvdylu()
        {
        }
    }
}
