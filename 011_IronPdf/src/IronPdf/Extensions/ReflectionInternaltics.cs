/*
 * Adds a generic Clone extension that rejects null, passes the object to CloneObject and casts the
 * result back to T.
 */
using System;

namespace IronPdf.Extensions
{
    internal static partial class ReflectionInternaltics
    {
        public static T Clone<T>(this T obj)
        {
            if (obj == null)
                throw new ArgumentNullException(nameof(obj));

            // If CloneObject returns a non-null object that is not a T, this cast throws.
            var clone = (T)CloneObject((object)obj);

            return clone;
        }
    }
}
