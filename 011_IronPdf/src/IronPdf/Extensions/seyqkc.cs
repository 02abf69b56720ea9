/*
 * Class attribute naming a loader type, given either as a Type or as a type-name string resolved
 * when read. Equals and GetHashCode both work on the resolved LoaderType, so two attributes
 * declared in different ways compare equal when they resolve to the same type.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class seyqkc : System.Attribute
    {
        private Type loaderType;
        /// <summary>
        /// An explicit Type wins; otherwise the name goes through Type.GetType on every read, which
        /// gives null when the name does not resolve; with neither set the result is null.
        /// </summary>
        public Type LoaderType { get { return (loaderType == (Type)null) ? (loaderTypeName != (string)null) ? (Type.GetType(loaderTypeName)) : (loaderType) : (loaderType); } } 

        public Type ExplicitLoaderType { get { return loaderType; } }
        private string loaderTypeName;
        public string LoaderTypeName { get { return loaderTypeName; } }
        public seyqkc() { }
        public seyqkc(Type loaderType) { this.loaderType = loaderType; }
        public seyqkc(string loaderTypeName) { this.loaderTypeName = loaderTypeName; }

        public override bool Equals(object obj)
        {
            var other = obj as seyqkc;
            if (other != (object)null)
            {
                var otherType = other.LoaderType;
                // Also true when both sides resolve to null.
                if (otherType == LoaderType)
                {
                    return true;
                }
                if (otherType == (Type)null)
                {
                    return false;
                }
                else if (otherType.Equals(LoaderType))
                {
                    return true;
                }
            }

            return false;
        }

        public override int GetHashCode()
        { var resolved = LoaderType; return (resolved == (Type)null) ? 0 : resolved.GetHashCode(); }

    }
}
