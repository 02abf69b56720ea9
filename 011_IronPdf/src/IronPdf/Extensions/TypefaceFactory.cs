/*
 * Looks up typefaces in TypefaceCache by a key built from family name and style; it never creates
 * a typeface.
 */
namespace IronPdf.Extensions
{
    internal static class TypefaceFactory
    {
        internal static Typeface GetTypeface(string familyName, TypefaceStyle sizeInfo, string typefaceKey)
        {
            // A null or empty key is rebuilt from the family name and style.
            if (string.IsNullOrEmpty(typefaceKey))
                typefaceKey = FontFamilyInfo.ComputeTypefaceKey(familyName, sizeInfo);

            Typeface face;
            var success = TypefaceCache.TryGetTypeface(typefaceKey, out face);
            if (success)
                return face;

            // A cache miss returns null, and callers must handle that.
            return null;
        }

        public static Typeface GetTypeface(string familyName, bool isBold, bool isItalic)
        {
            // Bold and italic become a style, and the key is computed here, so the other overload
            // does not need to rebuild it.
            var sizeInfo = new TypefaceStyle(FontStyleHelper.FromFlags(isBold, isItalic));
            var typefaceKey = FontFamilyInfo.ComputeTypefaceKey(familyName, sizeInfo);
            return GetTypeface(familyName, sizeInfo, typefaceKey);
        }
    }
}
