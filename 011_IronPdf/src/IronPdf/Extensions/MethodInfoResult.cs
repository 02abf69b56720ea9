namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds the result of getting a method info.
    /// </summary>
    internal sealed class MethodInfoResult
    {
        #region Public members

        /// <summary>
        /// Gets the method token.
        /// </summary>
        internal readonly int MethodToken;

        /// <summary>
        /// Gets the intermediate language offset.
        /// </summary>
        internal readonly int ILOffset;

        /// <summary>
        /// Gets the intermediate language end.
        /// </summary>
        internal readonly int ILEnd;

        /// <summary>
        /// Gets the signature token.
        /// </summary>
        internal readonly int SignatureToken;

        #endregion

        #region Internal members

        /// <summary>
        /// Initializes a new instance of the <see cref="MethodInfoResult"/> class.
        /// </summary>
        /// <param name="methodToken">
        /// Method token.
        /// </param>
        /// <param name="ilOffset">
        /// Intermediate language offset.
        /// </param>
        /// <param name="ilEnd">
        /// Intermediate language end.
        /// </param>
        /// <param name="signatureToken">
        /// The signature token.
        /// </param>
        internal MethodInfoResult(int methodToken, int ilOffset, int ilEnd, int signatureToken)
        {
            // This is a plain immutable holder, and no check ties ILOffset to ILEnd.
            MethodToken = methodToken;
            ILOffset = ilOffset;
            ILEnd = ilEnd;
            SignatureToken = signatureToken;
        }

        #endregion
    }
}
