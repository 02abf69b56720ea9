namespace IronPdf.Extensions
{
    /// <summary>
    /// Signifies, and allows passing a render extension (style)
    /// </summary>
    internal abstract class IExtendable
    {
        /// <summary>
        ///  Reserve for future implementation
        /// </summary>
        public const byte mTag = 1;

        /// <summary>
        /// Protected because the class is abstract, so only derived extensions construct it.
        /// </summary>
        protected IExtendable()
        {
        }
    }

}
