namespace IronPdf.Extensions
{
    /// <summary>
    /// Interface IEncoder
    /// </summary>
    internal interface IEncoder
    {
        #region Methods

        /// <summary>
        /// Encodes a byte array.
        /// </summary>
        /// <param name="data">The bytes to encode.</param>
        /// <returns>Returns the encoded string.</returns>
        string Encode(byte[] data);

        /// <summary>
        /// Decodes an encoded string.
        /// </summary>
        /// <param name="data">The string to decode.</param>
        /// <returns>Returns the decoded bytes.</returns>
        byte[] Decode(string data);

        /// <summary>
        /// Determines whether the specified character is an encoded character.
        /// </summary>
        /// <param name="data">The character to check.</param>
        /// <returns><c>true</c> if the character uses this encoding;
        /// otherwise, <c>false</c>.</returns>
        bool IsMatch(char data);

        #endregion
    }
}
