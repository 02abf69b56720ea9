namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents an JSON element.
    /// </summary>
    internal abstract partial class dqupuo
    {
        /// <summary>
        /// Returns the JSON representation of this instance.
        /// </summary>
        /// <returns>The JSON representation of this instance.</returns>
        public abstract override string ToString();
        /// <summary>
        /// Each subclass decides what adding means: a property stores or forwards the value, a list
        /// appends it, and an object accepts only properties or dictionaries.
        /// </summary>
        public abstract void Add(object value);
        public virtual bool IsProperty { get { return false; } }
        public virtual bool IsArray { get { return false; } }
        public virtual bool IsObject { get { return false; } }
    }
}
