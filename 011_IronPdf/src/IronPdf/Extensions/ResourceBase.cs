/*
 * Resource base class that links itself to a ResourceHandle and caches content built on first
 * access by tkljfv. It also carries a metrics record for the resource.
 */
namespace IronPdf.Extensions
{
    internal abstract partial class ResourceBase
    {
        private ResourceContent content;
        private wxfaiw owner;
        internal readonly wxfaae context;
        internal ResourceHandle handle;
        /// <summary>
        /// Starts as an empty record, so Metrics is never null unless a later assignment makes it
        /// so.
        /// </summary>
        private ResourceMetrics metrics = new ResourceMetrics();
        protected ResourceBase(wxfaiw owner, ResourceHandle handle, wxfaae context)
        {
            this.handle = handle;
            this.owner = owner;
            // Back-links the handle during construction, so handle.Resource points here before any
            // derived constructor body runs.
            handle.Resource = this;
            this.context = context;
        }
        public bool HasContent
        {
            get
            {
                return content != null;
            }
        }
        public ResourceContent Content
        {
            get
            {
                // Content is built on first read and then reused. If tkljfv returns null,
                // HasContent stays false and the next read calls it again.
                if (!HasContent)
                {
                    content = tkljfv();
                }
                return content;
            }
            private set
            {
                content = value;
            }
        }
        public ResourceMetrics Metrics
        {
            get
            {
                return metrics;
            }
            private set
            {
                metrics = value;
            }
        }
    }
}
