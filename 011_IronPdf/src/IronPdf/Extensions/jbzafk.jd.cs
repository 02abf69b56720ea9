namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents the media options to use when rendering.
    /// </summary>
    internal class PrintMediaOption
    {
        /// <summary>
        /// Internal, so instances come from this assembly, for example CreatePrintable, which
        /// returns a jbzafl.
        /// </summary>
        internal PrintMediaOption()
        {
        }

        /// <summary>
        /// Gets a new printable media option.
        /// </summary>
        /// <returns>Returns a printable media option instance.</returns>
        public static PrintMediaOption CreatePrintable() => new jbzafl();
    }
}
