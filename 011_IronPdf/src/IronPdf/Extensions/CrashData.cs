namespace IronPdf.Extensions
{
    /// <summary>
    /// Data about a potential crash
    /// </summary>
    internal sealed class CrashData
    {
        /// <summary>
        /// A marker that crash data is available
        /// </summary>
        public bool IsCrashData = false;        

        /// <summary>
        /// The type name of the crash, or null for none
        /// </summary>
        public string CrashTypeName = null;
    }
}
