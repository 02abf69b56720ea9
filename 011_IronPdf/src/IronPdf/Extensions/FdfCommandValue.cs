using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a command value in an FDF file.
    /// </summary>
    internal sealed class FdfCommandValue : seyqqu
    {
        /// <summary>
        /// The value.
        /// </summary>
        private readonly string text;
        /// <summary>
        /// Creates a new command value from a byte string.
        /// </summary>
        /// 
        /// <param name="bytes">
        /// The byte string.
        /// </param>
        public FdfCommandValue(byte[] bytes) : this(seyqlm.ohkifk(bytes), seyvvw.vgnykc(0) != 0) { }
        /// <summary>
        /// Creates a new command value.
        /// </summary>
        /// 
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="skipSyntaxCheck">
        /// Whether syntax checking should be disabled.
        /// </param>
        /// 
        /// <exception cref="ArgumentNullException">
        /// <paramref name="value"/> is <c>null</c>.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// <paramref name="skipSyntaxCheck"/> is false and <paramref name="value"/> is not a valid
        /// command (see <see cref="IsValidCommand(String)"/>).
        /// </exception>
        public FdfCommandValue(string value, bool skipSyntaxCheck)
        {
            if (value == null) { throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("value", 58360), seyvvw.vgnykc(2052))); }
            if (!skipSyntaxCheck && !IsValidCommand(value))
            {
                throw new ArgumentException
                (
                    seyqsz.gukloc(seyvvz.vgnykm("Not a valid command", 59344), seyvvw.vgnykc(2053)),
                    seyqsz.gukloc(seyvvz.vgnykm("value", 58360), seyvvw.vgnykc(2052))
                );
            }
            text = value;
        }
        /// <summary>
        /// Returns the value.
        /// </summary>
        /// 
        /// <returns/>
        public override string ypnniu() { return text; }
        /// <summary>
        /// Returns the value.
        /// </summary>
        /// 
        /// <returns/>
        public byte[] ToBytes() { return seyqlm.ohkifl(text); }

        #region Serialization

        internal override void yvntnj(seyqqp writer)
        {
            writer.gvpqke(seyvvw.vgnykc(77), ToBytes());
        }

        #endregion
        #region Override

        protected override bool yvcweq(seyqoz other)
        {
            FdfCommandValue o = other as FdfCommandValue;
            return o != null && text.Equals(o.text);
        }

        #endregion
        #region Syntax Checking

        /// <summary>
        /// Returns whether a string is a valid command value.
        /// </summary>
        /// 
        /// <param name="value">
        /// The value to check.
        /// </param>
        /// 
        /// <returns>
        /// True if <paramref name="value"/> is a valid command value and false otherwise.
        /// </returns>
        public static bool IsValidCommand(string value)
        {
            for (int index = seyvvw.vgnykc(0); index < value.Length; index++)
            {
                char character = value[index];
                if (character == seyvvw.vgnykc(38)) { continue; }
                if (!char.IsDigit(character) || character > seyvvw.vgnykc(209)) { return seyvvw.vgnykc(0) != 0; }
            }
            return seyvvw.vgnykc(1) != 0;
        }

        #endregion
    }
}
