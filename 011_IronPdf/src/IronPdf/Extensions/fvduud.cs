/*
 * Class-only attribute that carries either a Type or a name, read back through tfvkxr and tfvkxs.
 * Each constructor sets at most one of them, so the other stays null.
 */
using System;

namespace IronPdf.Extensions
{
    [System.AttributeUsageAttribute(System.AttributeTargets.Class)]
    internal sealed class fvduud : System.Attribute
    {
        private Type typeValue;
        private string nameValue;

        public fvduud()
        {
        }

        public fvduud(Type type)
        {
            typeValue = type;
        }

        public fvduud(string name)
        {
            nameValue = name;
        }

        public Type tfvkxr
        {
            get
            {
                return typeValue;
            }
        }

        public string tfvkxs
        {
            get
            {
                return nameValue;
            }
        }

        /// <summary>
        /// Only defers to the base, so Attribute's own hash behaviour stays unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
