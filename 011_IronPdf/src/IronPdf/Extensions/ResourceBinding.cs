/*
 * Bindings link back to the ResourceBase that owns them; ResourceBase's constructor sets Owner.
 */
namespace IronPdf.Extensions
{
    internal abstract class ResourceBinding
    {
        private ResourceBase owner;

        internal ResourceBinding()
        {
        }

        public ResourceBase Owner
        {
            get => owner;
            internal set => owner = value;
        }
    }
}
