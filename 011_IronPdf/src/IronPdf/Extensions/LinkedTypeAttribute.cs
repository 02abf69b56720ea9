/*
 * Marks a class with a linked type, given either as a Type or as a type name. ResolvedType prefers
 * the direct Type and otherwise looks the name up with Type.GetType on every access, without
 * caching. Equals and GetHashCode both use the resolved type, so an attribute built from a Type
 * can equal one built from a name that resolves to that Type.
 */
using System;
namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class LinkedTypeAttribute : Attribute
    {
        private Type linkedType;
        private string typeName;
        public Type ResolvedType
        {
            get
            {
                // If a Type was given, it is returned. If neither was given, the result is null.
                // Otherwise the name is resolved, and Type.GetType returns null when it cannot
                // find the name.
                if (!(linkedType is null) || typeName is null)
                {
                    return linkedType;
                }
                return Type.GetType(typeName);
            }
        }
        public Type LinkedType
        {
            get
            {
                return linkedType;
            }
        }
        public string TypeName
        {
            get
            {
                return typeName;
            }
        }
        public LinkedTypeAttribute()
        {
        }
        public LinkedTypeAttribute(Type type)
        {
            linkedType = type;
        }
        public LinkedTypeAttribute(string name)
        {
            typeName = name;
        }
        /// <summary>
        /// Non-attribute objects and null compare unequal. The == check covers two null resolved
        /// types and the same Type instance, and the second check falls back to Type.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as LinkedTypeAttribute;
            if (other is null)
            {
                return false;
            }
            var otherType = other.ResolvedType;
            if (otherType == ResolvedType)
            {
                return true;
            }
            if (!(otherType is null) && otherType.Equals(ResolvedType))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Derived from ResolvedType, so instances that are Equal also hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            var resolved = ResolvedType;
            // A null resolved type hashes to 0, which is consistent with Equals treating two null
            // resolutions as equal.
            return resolved is null ? 0 : resolved.GetHashCode();
        }

        /// <summary>
        /// Shifts the index by a computed offset and picks a case. The default branch returns ~x +
        /// x, which in two's complement is -1 for every int x.
        /// </summary>
        internal static int SelectValue(int index)
        {
            switch (index - -(wxfbbf.ohecwr(1216) - wxfbbf.ohecwr(1217)))
            {
                case 8:
                    return ~(wxfbbf.ohecwr(104) >> wxfbbf.ohecwr(1));
                case 2:
                    return (wxfbbf.ohecwr(1218) ^ wxfbbf.ohecwr(1219)) >> wxfbbf.ohecwr(35);
                case 0:
                    return -~(wxfbbf.ohecwr(1220) >> wxfbbf.ohecwr(7)) >> wxfbbf.ohecwr(29);
                case 6:
                    return (wxfbbf.ohecwr(1221) ^ wxfbbf.ohecwr(1222)) << wxfbbf.ohecwr(2) >> wxfbbf.ohecwr(29);
                case 7:
                    return -wxfbbf.ohecwr(41) >> wxfbbf.ohecwr(1);
                case 5:
                    return ~wxfbbf.ohecwr(1223) - wxfbbf.ohecwr(1224);
                case 4:
                    return (wxfbbf.ohecwr(1225) + wxfbbf.ohecwr(1226)) >> wxfbbf.ohecwr(6);
                case 9:
                    return -wxfbbf.ohecwr(1227) + wxfbbf.ohecwr(1228) - wxfbbf.ohecwr(1229) ^ wxfbbf.ohecwr(1230);
                default:
                    return ~wxfbbf.ohecwr(1231) + wxfbbf.ohecwr(1231);
            }
        }
    }
}
