/*
 * Adapts an IExtensionSource to ICountedExtension by casting it once and forwarding the
 * availability check and both counts to it unchanged. The same source also goes to
 * ExtensionWrapperBase.
 */
namespace IronPdf.Extensions
{
    internal class CountingExtensionWrapper : ExtensionWrapperBase, ICountedExtension
    {
        private readonly ICountedExtension counting;
        
        public CountingExtensionWrapper(IExtensionSource source) : 
                base(source)
        {
            // This is an explicit cast, so a source that does not implement ICountedExtension
            // makes construction throw InvalidCastException.
            this.counting = ((ICountedExtension)(source));
        }
        
        public virtual bool IsAvailable()
        {
            return this.counting.IsAvailable();
        }
        
        public virtual int PrimaryCount
        {
            get
            {
                return this.counting.PrimaryCount;
            }
        }
        
        public virtual int SecondaryCount
        {
            get
            {
                return this.counting.SecondaryCount;
            }
        }
    }
}
