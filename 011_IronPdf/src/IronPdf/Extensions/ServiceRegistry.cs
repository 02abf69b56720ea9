namespace IronPdf.Extensions
{
    static class ServiceRegistry
    {
        static xmuzcf current;

        /// <summary>
        /// Gets or sets the registered provider.
        /// </summary>
        public static xmuzcf Current
        {
            get { return current; }
            set { current = value; }
        }
    }
}
