/*
 * Provides string lookups for colors and small integer kinds. A static constructor builds the
 * private codeNames table once, before first use, filling index ranges with strings formatted from
 * the index or with single characters and then overriding chosen entries. FormatColor joins three
 * padded color components after a starting text, and GetName maps a kind number to a fixed string.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Text;

    internal static class NameTable
    {
        private static readonly string[] codeNames;

        static NameTable()
        {
            codeNames = new string[ofoxdg.ryfcoj(15)];
            var i = ofoxdg.ryfcoj(0);
            while (i < ofoxdg.ryfcoj(13))
            {
                codeNames[i] = string.Format(ofoxdf.ryfcoj(321567), i);
                i += ofoxdg.ryfcoj(1);
            }
            for (i = ofoxdg.ryfcoj(13); i < ofoxdg.ryfcoj(36); i += ofoxdg.ryfcoj(1))
                codeNames[i] = string.Format(ofoxdf.ryfcoj(321558), i);
            // Entries in this range are the single character whose code is the index.
            for (i = ofoxdg.ryfcoj(36); i < ofoxdg.ryfcoj(64); i += ofoxdg.ryfcoj(1))
                codeNames[i] = ((char)i).ToString();
            codeNames[ofoxdg.ryfcoj(29)] = ofoxdf.ryfcoj(321646);
            codeNames[ofoxdg.ryfcoj(45)] = ofoxdf.ryfcoj(321644);
            codeNames[ofoxdg.ryfcoj(112)] = ofoxdf.ryfcoj(321637);
            codeNames[ofoxdg.ryfcoj(13)] = ofoxdf.ryfcoj(321632);
            codeNames[ofoxdg.ryfcoj(50)] = ofoxdf.ryfcoj(321656);
            codeNames[ofoxdg.ryfcoj(96)] = ofoxdf.ryfcoj(321651);
            i = ofoxdg.ryfcoj(64);
            while (i < ofoxdg.ryfcoj(15))
            {
                codeNames[i] = string.Format(ofoxdf.ryfcoj(321613), i);
                i += ofoxdg.ryfcoj(1);
            }
        }

        /// <summary>
        /// Appends spftax, spftaw and spftav, in that order, each written by Convert.ToString in
        /// base ofoxdg.ryfcoj(35), which that method accepts only as 2, 8, 10 or 16. A component
        /// below the base prints as one digit, so the extra leading character keeps it two
        /// characters wide.
        /// </summary>
        public static string FormatColor(ofoshg color)
        {
            var stringBuilder = new StringBuilder(ofoxdf.ryfcoj(321603));
            if (color.spftax < ofoxdg.ryfcoj(35))
                stringBuilder.Append((char)ofoxdg.ryfcoj(101));
            stringBuilder.Append(Convert.ToString(color.spftax, ofoxdg.ryfcoj(35)));
            if (color.spftaw < ofoxdg.ryfcoj(35))
                stringBuilder.Append((char)ofoxdg.ryfcoj(101));
            stringBuilder.Append(Convert.ToString(color.spftaw, ofoxdg.ryfcoj(35)));
            if (color.spftav < ofoxdg.ryfcoj(35))
                stringBuilder.Append((char)ofoxdg.ryfcoj(101));
            stringBuilder.Append(Convert.ToString(color.spftav, ofoxdg.ryfcoj(35)));
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Kinds 3 and 8 share one string; any kind without a case yields string.Empty instead of
        /// throwing.
        /// </summary>
        public static string GetName(int kind)
        {
            switch (kind)
            {
                case 0:
                    return ofoxdf.ryfcoj(321601);
                case 1:
                    return ofoxdf.ryfcoj(321628);
                case 2:
                    return ofoxdf.ryfcoj(321621);
                case 3:
                case 8:
                    return ofoxdf.ryfcoj(322479);
                case 4:
                    return ofoxdf.ryfcoj(322471);
                case 5:
                    return ofoxdf.ryfcoj(322467);
                case 6:
                    return ofoxdf.ryfcoj(322492);
                case 7:
                    return ofoxdf.ryfcoj(322485);
                default:
                    return string.Empty;
            }
        }
    }
}
