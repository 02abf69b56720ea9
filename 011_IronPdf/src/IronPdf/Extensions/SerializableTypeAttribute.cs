using System;

namespace IronPdf.Extensions
{
    ///<summary>Marks a class or an interface as serializable.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false)]
    sealed class SerializableTypeAttribute : curavv
    {
        bool useSubclassSerializers;

        ///<summary>Gets or sets whether subclass serializers are used with this type.
        ///</summary>
        public bool UseSubclassSerializers
        {
            get
            {
                return useSubclassSerializers;
            }
            set
            {
                useSubclassSerializers = value;
            }
        }

        ///<summary>Initializes a new instance of the attribute.</summary>
        public SerializableTypeAttribute()
        { }

        ///<summary>Initializes a new instance of the attribute.</summary>
        ///<param name="useSubclassSerializers">Whether to use subclass serializers with this type</param>
        public SerializableTypeAttribute(bool useSubclassSerializers)
        {
            this.useSubclassSerializers = useSubclassSerializers;
        }

        ///<summary>Initializes a new instance of the attribute.</summary>
        ///<param name = "serializeName">The serializer name for the type.</param>
        public SerializableTypeAttribute(string serializeName) : base(serializeName) { }
    }
}
