/*
 * Class-level attribute that names a type, either directly or as a string resolved when needed.
 */
namespace IronPdf.Extensions
{
    [System.AttributeUsage(System.AttributeTargets.Class)]
    sealed class TemplateTypeAttribute : System.Attribute
    {
        System.Type type;
        string typeName;
        #region properties
        /// <summary>
        /// A declared type wins. Otherwise the name is resolved with Type.GetType on every access,
        /// which gives null when the type cannot be found.
        /// </summary>
        public System.Type ResolvedType { get { if(this.type == null && this.typeName != null) { return System.Type.GetType(this.typeName); } return this.type; } }
        public System.Type DeclaredType { get { return this.type; } }
        public string TypeName { get { return this.typeName; } }
        #endregion
        public TemplateTypeAttribute() { }
        public TemplateTypeAttribute(System.Type type) { this.type = type; }
        public TemplateTypeAttribute(string typeName) { this.typeName = typeName; }
        /// <summary>
        /// Compares resolved types, so an attribute given a Type equals one given that type's
        /// resolvable name. Two attributes that both resolve to null are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            TemplateTypeAttribute other = obj as TemplateTypeAttribute;
            if(other == null) { return false; }
            System.Type otherType = other.ResolvedType;
            if(otherType == ResolvedType) { return true; }
            if(otherType == null) { return false; }
            return otherType.Equals(ResolvedType);
        }
        /// <summary>
        /// Hashes the resolved type, or uses 0 when it is null, so equal attributes get the same
        /// hash.
        /// </summary>
        public override int GetHashCode() { System.Type resolved = ResolvedType; return resolved == null ? 0 : resolved.GetHashCode(); }
    }
}
