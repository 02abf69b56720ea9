/*
 * Reports whether a string has any character in the Unicode Arabic block U+0600 to U+06FF; null or
 * empty gives false.
 */
using System;
using System.Text.RegularExpressions;

namespace SeltaBex.Helpers {
    public static class ArabicUtil {
        public static bool ContainsArabic(string input) {
            if (String.IsNullOrEmpty(input)) {
                return false;
            }
            
            var regexItem = new Regex("[\u0600-\u06FF]");
            return regexItem.IsMatch(input);
        }
    }
}
