/*
 * Adds IStringMapProvider forwarding to the counting wrapper, so one object exposes both the
 * counts and the string lookups of a source that implements both interfaces.
 */
namespace IronPdf.Extensions
{
    internal sealed class CountingMappingExtensionWrapper : CountingExtensionWrapper, IStringMapProvider
    {
        private readonly IStringMapProvider mapping;
        
        public CountingMappingExtensionWrapper(IExtensionSource source) : 
                base(source)
        {
            // This cast runs after the base constructor's ICountedExtension cast, so the source
            // must pass both casts or InvalidCastException is thrown.
            this.mapping = ((IStringMapProvider)(source));
        }
        
        /// <summary>
        /// These are explicit implementations, reachable only through an IStringMapProvider
        /// reference and not through the class type.
        /// </summary>
        global::System.Collections.Generic.IDictionary<string, string> IStringMapProvider.GetValues(ValueScope scope)
        {
            return this.mapping.GetValues(scope);
        }
        
        string IStringMapProvider.Translate(string key)
        {
            return this.mapping.Translate(key);
        }
        
        string IStringMapProvider.Resolve(string value)
        {
            return this.mapping.Resolve(value);
        }
    }
}
