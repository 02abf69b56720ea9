/*
 * Reports whether a type named by a string built at run time resolves, with a fallback on
 * exceptions.
 */
namespace IronPdf.Extensions {
    using System;

    internal static class TypeAvailability {
        public static bool IsTypeAvailable() {
            try {
                return Type.GetType(dttmlo.bbcvlm("", 60442)) != null;
            } catch (System.Exception) {
                // Any exception while resolving yields true only when dttmln.egwpxv(0) returns
                // nonzero.
                return dttmln.egwpxv(0) != 0;
            }
        }
    }
}
