/*
 * Marks a class with another type, given either as a Type or as a type-name string, and compares
 * such markers by the type they resolve to. The name form is resolved through Type.GetType on
 * every read of PermittedType and is not kept, so Equals and GetHashCode both work from that
 * freshly resolved type.
 */
#region using
using System;
using System.Linq;
#endregion
namespace IronPdf.Extensions
{
    /// <summary>
    /// Permits an <see cref="Type"/> to be accessed for sensitive purposes by another specific type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class PermittedUsersAttribute : System.Attribute
    {
        #region Fields
        private Type type;
        private string typeName;
        #endregion
        #region Properties
        /// <summary>
        /// The type of class that permits this element by its own <see cref="PermittedUsersAttribute"/> attribute.
        /// </summary>
        public Type PermittedType { get { if (type == null && typeName != null) { return Type.GetType(typeName); } return type; } }
        /// <summary>
        /// Returns only the Type passed to the constructor; unlike PermittedType it stays null when
        /// the attribute was built from a name.
        /// </summary>
        public Type TypeValue { get { return type; } }
        /// <summary>
        /// The string to make a type from, that permits this element by its own <see cref="PermittedUsersAttribute"/> attribute.
        /// </summary>
        public string TypeName { get { return typeName; } }
        #endregion
        #region Constructors
        /// <summary>
        /// Both fields stay null here, so PermittedType is null and GetHashCode returns 0.
        /// </summary>
        public PermittedUsersAttribute() { }
        public PermittedUsersAttribute(Type type) { this.type = type; }
        public PermittedUsersAttribute(string type) { typeName = type; }
        #endregion
        #region Methods
        public override bool Equals(object obj)
        {
            var attr = obj as PermittedUsersAttribute;
            if (attr == null)
                return false;

            // The other attribute's type is resolved once, while this instance's PermittedType is
            // resolved again on each read below.
            var cached = attr.PermittedType;
            // Type references are compared directly, so two attributes whose types are both null
            // count as equal.
            if (cached == PermittedType)
                return true;

            // Null on just one side means unequal, and this check keeps the Equals call below from
            // running on null.
            if (cached == null)
                return false;

            return cached.Equals(PermittedType);
        }

        public override int GetHashCode()
        {
            var resolved = PermittedType;
            // Kept consistent with Equals: attributes equal by resolved type share a hash, and
            // unresolved ones all hash to 0.
            return resolved == null ? 0 : resolved.GetHashCode();
        }

        internal static int SelectCode(int value)
        {
            // The switch key is the input shifted by a fixed offset; any key without a case falls
            // to the default branch.
            switch (value - -(curcik.emplcv(1224) - curcik.emplcv(1225)))
            {
                case 8: return ~(curcik.emplcv(108) >> curcik.emplcv(1));
                case 2: return (curcik.emplcv(1226) ^ curcik.emplcv(1227)) >> curcik.emplcv(33);
                case 0: return -~(curcik.emplcv(1228) >> curcik.emplcv(4)) >> curcik.emplcv(27);
                case 6: return (curcik.emplcv(1229) ^ curcik.emplcv(1230)) << curcik.emplcv(14) >> curcik.emplcv(27);
                case 7: return -curcik.emplcv(40) >> curcik.emplcv(1);
                case 5: return ~curcik.emplcv(1231) - curcik.emplcv(1232);
                case 4: return curcik.emplcv(1233) + curcik.emplcv(1234) >> curcik.emplcv(3);
                case 9: return -curcik.emplcv(1235) + curcik.emplcv(1236) - curcik.emplcv(1237) ^ curcik.emplcv(1238);
                default: return ~curcik.emplcv(1239) + curcik.emplcv(1239);
            }
        }
        #endregion
    }
}
