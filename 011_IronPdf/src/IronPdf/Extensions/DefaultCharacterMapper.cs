namespace IronPdf.Extensions {
    internal class DefaultCharacterMapper : jyczgf {
        /// <summary>Applies the rule for the given position to the character at that position.</summary>
        /// <param name="position">Position of the character to be mapped</param>
        /// <param name="chars">Characters holding the text</param>
        /// <param name="rules">Rules to apply; the last rule is used for positions beyond the end</param>
        /// <returns>The mapped character, or the original one when no rules are given</returns>
        protected char MapCharacter(int position, char[] chars, jycznx[] rules) {
            // Null rules return the character unchanged. An out-of-range position still throws on
            // either path.
            if (rules == null)
                return chars[position];
            // Positions past the clamp bound all reuse one rule entry. The int the rule returns is
            // cast back to char, which keeps only its low 16 bits.
            return (char)rules[System.Math.Min(position, rules.Length - jydelg.pobmof(1))].avpz((int)chars[position]);
        }

        /// <summary>Shared instance of this class.</summary>
        public static readonly jyczgf Instance = new DefaultCharacterMapper();
    }
}
