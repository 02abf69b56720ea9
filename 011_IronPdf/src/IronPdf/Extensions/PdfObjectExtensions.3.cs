/*
 * Adds PdfObject helpers that resolve indirect references and check an object's runtime type. The
 * type checks look only at the object passed in, so call Dereference first when a value may be a
 * reference.
 */
using IronPdf.Util;

namespace IronPdf.Extensions
{
    internal static partial class PdfObjectExtensions
    {
        /// <summary>
        /// Follows references until a direct object is reached.
        /// </summary>
        public static PdfObject Dereference(this PdfObject item)
        {
            // Null is returned as null rather than throwing.
            if (item == null)
            {
                return item;
            }

            if (!IsReference(item))
            {
                return item;
            }

            // Recurses on the target, so a chain of references resolves down to the first direct
            // object. The cast throws if the target is not a PdfObject.
            return Dereference((PdfObject)((PdfReference)item).Target);
        }

        public static bool IsArray(this PdfObject item)
        {
            // Like every check below, this is a plain type test: null gives false, and so does a
            // reference whose target is an array.
            return item is PdfArray;
        }

        public static bool IsBoolean(this PdfObject item)
        {
            return item is PdfBoolean;
        }

        public static bool IsDictionary(this PdfObject item)
        {
            return item is PdfDictionary;
        }

        public static bool IsInteger(this PdfObject item)
        {
            return item is PdfInteger;
        }

        public static bool IsName(this PdfObject item)
        {
            return item is PdfName;
        }

        public static bool IsNull(this PdfObject item)
        {
            return item is PdfNull;
        }

        public static bool IsNumber(this PdfObject item)
        {
            return item is PdfNumber;
        }

        public static bool IsReal(this PdfObject item)
        {
            return item is PdfReal;
        }

        public static bool IsString(this PdfObject item)
        {
            return item is PdfString;
        }
    }
}
