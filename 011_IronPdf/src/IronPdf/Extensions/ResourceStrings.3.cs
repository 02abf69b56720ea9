/*
 * Supplies formatted message text. The Format overloads either run string.Format or, when
 * UsingResourceKeys returns true, join the format and its arguments with a separator string from
 * wwbpcs.dulxbi. Each Resource property fetches a string through obiyjx, using a key from
 * wwbpcs.dulxbi. Because UsingResourceKeys returns false, every Format call here ends in
 * string.Format. The properties keep no cache, so each read repeats the lookup.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static partial class ResourceStrings
    {
        private const string ResourceTypeName = "FxResources.System.Dynamic.Runtime.SR";

        /// <summary>
        /// NoInlining keeps UsingResourceKeys a real call at each use, rather than a constant
        /// folded into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool UsingResourceKeys() => false;

        /// <summary>
        /// An explicit null args array returns the format untouched. Format("a {0}", null) binds to
        /// this overload, because object[] is more specific than object, and it yields "a {0}" with
        /// the placeholder left in.
        /// </summary>
        internal static string Format(string resourceFormat, params object[] args)
        {
            if (args == null)
            {
                return resourceFormat;
            }

            if (UsingResourceKeys())
            {
                // Unlike the fixed-arity overloads, this branch appends the joined arguments
                // directly to the format, with no separator between the format and the first
                // argument.
                return resourceFormat + string.Join(wwbpcs.dulxbi(418843), args);
            }

            // string.Format throws FormatException when the format names an index at or past
            // args.Length, for example "{1}" with a single argument.
            return string.Format(resourceFormat, args);
        }

        /// <summary>
        /// In the string.Format path, the fixed-arity overloads avoid allocating a params array.
        /// They have no null check: a null arg1 is passed on and formatted as an empty string.
        /// </summary>
        internal static string Format(string resourceFormat, object arg1)
        {
            if (UsingResourceKeys())
            {
                return string.Join(wwbpcs.dulxbi(418836), new object[] { resourceFormat, arg1 });
            }

            return string.Format(resourceFormat, arg1);
        }

        internal static string Format(string resourceFormat, object arg1, object arg2)
        {
            if (UsingResourceKeys())
            {
                return string.Join(wwbpcs.dulxbi(418833), new object[] { resourceFormat, arg1, arg2 });
            }

            return string.Format(resourceFormat, arg1, arg2);
        }

        internal static string Format(string resourceFormat, object arg1, object arg2, object arg3)
        {
            if (UsingResourceKeys())
            {
                return string.Join(wwbpcs.dulxbi(418834), new object[] { resourceFormat, arg1, arg2, arg3 });
            }

            return string.Format(resourceFormat, arg1, arg2, arg3);
        }

        /// <summary>
        /// Each property passes a key from wwbpcs.dulxbi and a null second argument to obiyjx, then
        /// returns the result. Because the properties are expression-bodied, the call runs on every
        /// read.
        /// </summary>
        internal static string Resource01 => obiyjx(wwbpcs.dulxbi(419055), (string)null);
        internal static string Resource02 => obiyjx(wwbpcs.dulxbi(419020), (string)null);
        internal static string Resource03 => obiyjx(wwbpcs.dulxbi(418991), (string)null);
        internal static string Resource04 => obiyjx(wwbpcs.dulxbi(418999), (string)null);
        internal static string Resource05 => obiyjx(wwbpcs.dulxbi(418968), (string)null);
        internal static string Resource06 => obiyjx(wwbpcs.dulxbi(419196), (string)null);
        internal static string Resource07 => obiyjx(wwbpcs.dulxbi(419185), (string)null);
        internal static string Resource08 => obiyjx(wwbpcs.dulxbi(419153), (string)null);
        internal static string Resource09 => obiyjx(wwbpcs.dulxbi(419120), (string)null);
        internal static string Resource10 => obiyjx(wwbpcs.dulxbi(419088), (string)null);
        internal static string Resource11 => obiyjx(wwbpcs.dulxbi(419324), (string)null);
        internal static string Resource12 => obiyjx(wwbpcs.dulxbi(419288), (string)null);
        internal static string Resource13 => obiyjx(wwbpcs.dulxbi(419235), (string)null);
        internal static string Resource14 => obiyjx(wwbpcs.dulxbi(419201), (string)null);
        internal static string Resource15 => obiyjx(wwbpcs.dulxbi(419438), (string)null);
        internal static string Resource16 => obiyjx(wwbpcs.dulxbi(419441), (string)null);
        internal static string Resource17 => obiyjx(wwbpcs.dulxbi(419410), (string)null);
        internal static string Resource18 => obiyjx(wwbpcs.dulxbi(419391), (string)null);
        internal static string Resource19 => obiyjx(wwbpcs.dulxbi(419334), (string)null);
        internal static string Resource20 => obiyjx(wwbpcs.dulxbi(419563), (string)null);
        internal static string Resource21 => obiyjx(wwbpcs.dulxbi(419574), (string)null);
        internal static string Resource22 => obiyjx(wwbpcs.dulxbi(419547), (string)null);
        internal static string Resource23 => obiyjx(wwbpcs.dulxbi(419498), (string)null);
        internal static string Resource24 => obiyjx(wwbpcs.dulxbi(419508), (string)null);
        internal static string Resource25 => obiyjx(wwbpcs.dulxbi(419482), (string)null);
        internal static string Resource26 => obiyjx(wwbpcs.dulxbi(419688), (string)null);
        internal static string Resource27 => obiyjx(wwbpcs.dulxbi(419706), (string)null);
        internal static string Resource28 => obiyjx(wwbpcs.dulxbi(419677), (string)null);
        internal static string Resource29 => obiyjx(wwbpcs.dulxbi(419639), (string)null);
        internal static string Resource30 => obiyjx(wwbpcs.dulxbi(419603), (string)null);
        internal static string Resource31 => obiyjx(wwbpcs.dulxbi(419776), (string)null);
        internal static string Resource32 => obiyjx(wwbpcs.dulxbi(419775), (string)null);
        internal static string Resource33 => obiyjx(wwbpcs.dulxbi(419742), (string)null);

        internal static Type ResourceType => typeof(wwbnok);
    }
}
