namespace IronPdf.Extensions {
    #region Namespaces

    
    #endregion

    /// <summary>
    /// Writes font data to a stream.
    /// </summary>
    internal sealed class curbpr : FontStreamWriter {
        #region Constructors and Destructors

        public curbpr(System.IO.Stream stream) : base(stream) {
        }
        #endregion
    }
}
