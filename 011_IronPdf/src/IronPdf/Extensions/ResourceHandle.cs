/*
 * Abstract handle holding a back-reference to its resource. Only this assembly can create handles
 * or set that link.
 */
namespace IronPdf.Extensions
{
    internal abstract class ResourceHandle
    {
        /// <summary>
        /// Null until a ResourceBase constructor assigns itself here.
        /// </summary>
        private ResourceBase resource;
        internal ResourceHandle()
        {
        }
        public ResourceBase Resource
        {
            get
            {
                return resource;
            }
            internal set
            {
                resource = value;
            }
        }
    }
}
