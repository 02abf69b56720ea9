namespace IronPdf.Extensions
{
    /// <summary>
    /// Trace hook whose Write does nothing; calls cost only the singleton lookup.
    /// </summary>
    internal sealed class esysyn
    {
        internal static esysyn lrayun;
        /// <summary>
        /// Lazily creates the shared instance without locking, so concurrent first calls may each
        /// create one. That is harmless because the instance holds no state.
        /// </summary>
        internal static esysyn sarxxo
        {
            get
            {
                if (lrayun == null)
                    lrayun = new esysyn();
                return lrayun;
            }
        }
        private void Write(string key, string value)
        {
        }
        public static void gjouts(string key, string value)
        {
            sarxxo.Write(key, value);
        }
    }
}
