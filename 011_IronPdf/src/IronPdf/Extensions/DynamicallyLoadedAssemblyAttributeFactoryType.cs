using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Specifies the type of the <see cref="DynamicallyLoadedAssemblyAttributeFactory"/>
    /// used to instantiate attributes.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    sealed class DynamicallyLoadedAssemblyAttributeFactoryType : Attribute
    {
        private Type _declaredFactoryType;
        private string _factoryTypeName;

        public DynamicallyLoadedAssemblyAttributeFactoryType()
        {
        }

        public DynamicallyLoadedAssemblyAttributeFactoryType(Type factoryType)
        {
            _declaredFactoryType = factoryType;
        }

        public DynamicallyLoadedAssemblyAttributeFactoryType(string factoryTypeName)
        {
            _factoryTypeName = factoryTypeName;
        }

        /// <summary>
        /// Gets the factory type, resolving it from <see cref="FactoryTypeName"/>
        /// when no type was given directly.
        /// </summary>
        /// <returns>
        /// A Type instance for the factory.
        /// </returns>
        public Type FactoryType
        {
            get
            {
                if (_declaredFactoryType == null && _factoryTypeName != null) return Type.GetType(_factoryTypeName);
                return _declaredFactoryType;
            }
        }

        /// <summary>
        /// Gets the factory type as given directly.
        /// </summary>
        public Type DeclaredFactoryType
        {
            get { return _declaredFactoryType; }
        }

        /// <summary>
        /// Gets the name of the factory type.
        /// </summary>
        /// <returns>
        /// The type as a string, usually <see cref="Type.AssemblyQualifiedName"/>
        /// or <see cref="Type.FullName"/>.
        /// </returns>
        public string FactoryTypeName
        {
            get { return _factoryTypeName; }
        }

        public override bool Equals(object obj)
        {
            var other = obj as DynamicallyLoadedAssemblyAttributeFactoryType;
            if (other == null) return false;
            Type otherFactoryType = other.FactoryType;
            if (otherFactoryType == FactoryType) return true;
            return otherFactoryType != null && otherFactoryType.Equals(FactoryType);
        }

        public override int GetHashCode()
        {
            Type resolved = FactoryType;
            return resolved == null ? 0 : resolved.GetHashCode();
        }
    }
}
