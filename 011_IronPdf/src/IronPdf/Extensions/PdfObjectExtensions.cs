/*
 * Extension helpers on dquumb. Resolve follows dquuqv values through qhjopf until it reaches a
 * value that is not a dquuqv. The Is* predicates report which dquumb subtype a value is by a plain
 * type test.
 */
using System.Drawing.Imaging;

namespace IronPdf.Extensions
{
    internal static class PdfObjectExtensions
    {
        public static dquumb Resolve(this dquumb value)
        {
            // A null value is returned unchanged, so Resolve never throws on null input.
            if (value == null)
            {
                return value;
            }
            if (value.IsReference())
            {
                // Resolve recurses on qhjopf, so a chain of references ends at the first value
                // that is not a dquuqv. If qhjopf is null, the result is null.
                return Resolve((value as dquuqv).qhjopf);
            }
            return value;
        }

        public static bool IsArray(this dquumb value)
        {
            return value is dquuln;
        }

        public static bool IsBoolean(this dquumb value)
        {
            return value is dquulo;
        }

        public static bool IsDictionary(this dquumb value)
        {
            return value is dquuls;
        }

        public static bool IsInteger(this dquumb value)
        {
            return value is dquumc;
        }

        public static bool IsName(this dquumb value)
        {
            return value is dquume;
        }

        public static bool IsNull(this dquumb value)
        {
            return value is dquumg;
        }

        public static bool IsNumber(this dquumb value)
        {
            return value is dquumi;
        }

        public static bool IsStream(this dquumb value)
        {
            return value is dquumk;
        }

        public static bool IsString(this dquumb value)
        {
            return value is dquums;
        }

        public static bool IsReference(this dquumb value)
        {
            // Resolve uses this test to decide whether to follow qhjopf.
            return value is dquuqv;
        }

        public static bool IsObjectStream(this dquumb value)
        {
            return value is dquumv;
        }
    }
}
