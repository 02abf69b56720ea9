/*
 * Wraps a source that implements IStringMapProvider, without the counting interface, and forwards
 * value lookup, key translation and value resolution to it unchanged.
 */
namespace IronPdf.Extensions
{
    internal sealed class MappingExtensionWrapper : ExtensionWrapperBase, IStringMapProvider
    {
        private readonly IStringMapProvider mapping;
        
        public MappingExtensionWrapper(IExtensionSource source) : 
                base(source)
        {
            // The cast happens once here, so a source lacking IStringMapProvider throws
            // InvalidCastException at construction rather than at the first lookup.
            this.mapping = ((IStringMapProvider)(source));
        }
        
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
