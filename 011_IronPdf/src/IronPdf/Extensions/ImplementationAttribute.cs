/*
 * A class-level attribute that names an implementation type, either directly as a Type or as a
 * type name string. A name is resolved lazily through Type.GetType on every read of ResolvedType,
 * and the result is not cached. Equality and hashing both go through ResolvedType, so an attribute
 * built from typeof(X) equals one built from a name that resolves to X.
 */
namespace IronPdf.Extensions
{
    [System.AttributeUsageAttribute(System.AttributeTargets.Class)]
    internal sealed class ImplementationAttribute : System.Attribute
    {
        private System.Type implementationType;
        private string implementationTypeName;
        public System.Type ResolvedType
        {
            get
            {
                // A Type given directly takes precedence. A name that Type.GetType cannot find
                // resolves to null, the same as the parameterless constructor.
                if (implementationType == (System.Type)null && implementationTypeName != null)
                {
                    return System.Type.GetType(implementationTypeName);
                }

                return implementationType;
            }
        }

        public System.Type ImplementationType
        {
            get
            {
                return implementationType;
            }
        }

        public string ImplementationTypeName
        {
            get
            {
                return implementationTypeName;
            }
        }

        /// <summary>
        /// Leaves both the type and the name null, so ResolvedType is null.
        /// </summary>
        public ImplementationAttribute()
        {
        }

        public ImplementationAttribute(System.Type type)
        {
            implementationType = type;
        }

        public ImplementationAttribute(string typeName)
        {
            implementationTypeName = typeName;
        }

        public override bool Equals(object obj)
        {
            ImplementationAttribute other = obj as ImplementationAttribute;
            if (other == null)
            {
                return false;
            }

            System.Type otherType = other.ResolvedType;
            // This also covers two null resolutions. A parameterless attribute therefore equals
            // one whose name fails to resolve.
            if (otherType == ResolvedType)
            {
                return true;
            }

            if (otherType != (System.Type)null && otherType.Equals(ResolvedType))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Hash is derived from the resolved type, so equal attributes share a hash code.
        /// </summary>
        public override int GetHashCode()
        {
            System.Type resolved = ResolvedType;
            return resolved == (System.Type)null ? 0 : resolved.GetHashCode();
        }
    }
}
