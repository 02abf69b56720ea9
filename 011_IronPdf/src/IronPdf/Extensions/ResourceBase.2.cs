/*
 * Holds one resource's info, binding and lazily built content. The constructor also points the
 * binding's Owner back at this object.
 */
namespace IronPdf.Extensions
{
    internal abstract partial class ResourceBase
    {
        private ResourceContent content;
        private wwblnr source;
        private ResourceInfo info;
        internal readonly wwblff Context;
        internal ResourceBinding Binding;

        protected ResourceBase(wwblnr source, ResourceBinding binding, wwblff context)
        {
            info = new ResourceInfo();
            Binding = binding;
            Context = context;
            // A null binding throws here.
            binding.Owner = this;
            this.source = source;
        }

        /// <summary>
        /// Reports whether content exists without building it, unlike Content.
        /// </summary>
        public bool HasContent => content != null;

        public ResourceContent Content
        {
            get
            {
                if (!HasContent)
                {
                    // Built by vuwvng on first access and cached for later reads.
                    content = vuwvng();
                }

                return content;
            }
            private set => content = value;
        }

        public ResourceInfo Info
        {
            get => info;
            private set => info = value;
        }
    }
}
