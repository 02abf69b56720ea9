/*
 * Class-level attribute that names a type either directly or by name; wencbb resolves the name on
 * demand, and Equals and GetHashCode both work on that resolved type.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class xmuudu : Attribute
    {
        private Type type;
        private string typeName;

        public Type wencbb
        {
            get
            {
                // A Type that was set takes precedence; when neither a Type nor a name is set,
                // this returns null.
                if (type != null || typeName == null)
                {
                    return type;
                }
                // The name is resolved on every read and never cached; Type.GetType returns null
                // when the name is not found.
                return Type.GetType(typeName);
            }
        }

        public Type wencbc
        {
            get { return type; }
        }

        public string wencbd
        {
            get { return typeName; }
        }

        public xmuudu()
        {
        }

        public xmuudu(Type type)
        {
            this.type = type;
        }

        public xmuudu(string typeName)
        {
            this.typeName = typeName;
        }

        public override bool Equals(object obj)
        {
            xmuudu other = obj as xmuudu;
            if (other == null)
            {
                return false;
            }
            Type otherType = other.wencbb;
            // This also covers the case where both are null, so two attributes that resolve to no
            // type are equal.
            if (otherType == wencbb)
            {
                return true;
            }
            return otherType != null && otherType.Equals(wencbb);
        }

        public override int GetHashCode()
        {
            Type resolved = wencbb;
            // Hashes the same resolved type that Equals compares, so equal attributes get equal
            // hashes.
            return resolved == null ? 0 : resolved.GetHashCode();
        }
    }
}
