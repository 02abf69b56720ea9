using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A class that connects a JsonConverter class with a JSON object based on an extensible data field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class JsonConverterWithExplicitType : Attribute
    {
        private Type explicitType;
        private string typeName;

        /// <summary>
        /// The type this class applies to.
        /// </summary>
        public Type ConverterType
        {
            get
            {
                if (explicitType != null)
                {
                    return explicitType;
                }

                if (typeName != null)
                {
                    return Type.GetType(typeName);
                }

                return explicitType;
            }
        }

        /// <summary>
        /// Gets the type given explicitly.
        /// </summary>
        public Type ExplicitType => explicitType;

        /// <summary>
        /// Gets the name of the type.
        /// </summary>
        public string TypeName => typeName;

        public JsonConverterWithExplicitType()
        {
        }

        /// <summary>
        /// Creates an instance of the JsonConverterWithExplicitType class.
        /// </summary>
        /// <param name="type">The type of the JSON object.</param>
        public JsonConverterWithExplicitType(Type type)
        {
            explicitType = type;
        }

        /// <summary>
        /// Creates an instance of the JsonConverterWithExplicitType class.
        /// </summary>
        /// <param name="name">The name of the Type of the JSON object to be loaded.</param>
        public JsonConverterWithExplicitType(string name)
        {
            typeName = name;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current instance of the JsonConverterWithExplicitType class.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns>A value that represents equality.</returns>
        public override bool Equals(object obj)
        {
            JsonConverterWithExplicitType other = obj as JsonConverterWithExplicitType;
            if (other == null)
            {
                return false;
            }

            Type otherType = other.ConverterType;
            if (otherType == ConverterType)
            {
                return true;
            }

            if (otherType == null)
            {
                return false;
            }

            return otherType.Equals(ConverterType);
        }

        /// <summary>
        /// Gets a hash of the class.
        /// </summary>
        /// <returns>The hash-code as a 32-bit integer.</returns>
        public override int GetHashCode()
        {
            Type resolved = ConverterType;
            return resolved == null ? 0 : resolved.GetHashCode();
        }

        internal static int ResolveConstant(int key)
        {
            int num = key;
            switch (num - -(tomokh.bfpxhg(1208) - tomokh.bfpxhg(1209)))
            {
            case 8:
                return ~(tomokh.bfpxhg(104) >> tomokh.bfpxhg(1));
            case 2:
                return (tomokh.bfpxhg(1210) ^ tomokh.bfpxhg(1211)) >> tomokh.bfpxhg(35);
            case 0:
                return -~(tomokh.bfpxhg(1212) >> tomokh.bfpxhg(7)) >> tomokh.bfpxhg(29);
            case 6:
                return (tomokh.bfpxhg(1213) ^ tomokh.bfpxhg(1214)) << tomokh.bfpxhg(2) >> tomokh.bfpxhg(29);
            case 7:
                return -tomokh.bfpxhg(41) >> tomokh.bfpxhg(1);
            case 5:
                return ~tomokh.bfpxhg(1215) - tomokh.bfpxhg(1216);
            case 4:
                return tomokh.bfpxhg(1217) + tomokh.bfpxhg(1218) >> tomokh.bfpxhg(6);
            case 9:
                return -tomokh.bfpxhg(1219) + tomokh.bfpxhg(1220) - tomokh.bfpxhg(1221) ^ tomokh.bfpxhg(1222);
            default:
                return ~tomokh.bfpxhg(1223) + tomokh.bfpxhg(1223);
            }
        }
    }
}
