/*
 * Abstract back-reference to the EnumerableProvider that owns a link; the provider's constructor
 * assigns itself to Owner, so Owner stays null until then.
 */
namespace IronPdf.Extensions
{
    internal abstract class EnumeratorLink
    {
        private EnumerableProvider owner;

        internal EnumeratorLink()
        {
        }

        /// <summary>
        /// Gets or sets the owning provider.
        /// </summary>
        public EnumerableProvider Owner
        {
            get
            {
                return this.owner;
            }

            internal set
            {
                this.owner = value;
            }
        }
    }
}
