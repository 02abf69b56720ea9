/*
 * Picks a localized help page from the UI locale name and opens it with the executable registered
 * for the HTTP open command. Init must run first, because OpenHelp returns null when no locale is
 * stored. Every URL chosen is also kept in the static HelpUrl.
 */
#region

using System.Diagnostics;
using Microsoft.Win32;
using SeltaBex.Properties;

#endregion

namespace SeltaBex.Help {
    public static class CreatorHelp {
        public static string HelpUrl = "";
        private static string _helpLocale;

        public static void Init(string uiLocaleName) {
            _helpLocale = uiLocaleName;
        }

        public static string FindURLType(string _UILocal) {
            if (!string.IsNullOrEmpty(_UILocal)) {
                // Substring checks on the locale name, with "es" tested before "fr"; anything
                // else, including an empty name, gets the English page.
                if (_UILocal.Contains("es"))
                    HelpUrl = "https://help.example/hc/es-mx/categories/authoring-tool";
                else if (_UILocal.Contains("fr"))
                    HelpUrl = "https://help.example/hc/fr-ca/categories/authoring-tool";
                else {
                    HelpUrl = " https://help.example/hc/en-us/categories/authoring-tool";
                }
            } else {
                HelpUrl = " https://help.example/hc/en-us/categories/authoring-tool";
            }

            return HelpUrl;
        }

        /// <summary>
        /// With unitTest true nothing is launched, and only the chosen URL is returned.
        /// </summary>
        public static string OpenHelp(bool unitTest = false) {
            if (string.IsNullOrEmpty(_helpLocale))
                return null;
            HelpUrl = FindURLType(_helpLocale);
            if (!unitTest)
                Process.Start(GetDefaultBrowserPath(), HelpUrl);
            return HelpUrl;
        }

        public static string GetDefaultBrowserPath() {
            using (var urlAssociationKey =
                Registry.ClassesRoot.OpenSubKey(@"HTTP\shell\open\command", false)) {
                if (urlAssociationKey != null) {
                    var browserPathKey = (string) urlAssociationKey.GetValue(null, null);

                    // The registry command holds the path in double quotes, so the text between
                    // the first pair of quotes is the executable path.
                    return browserPathKey.Split('\"')[1];
                }
            }

            // Without the registry key, the literal string "null" is returned, not a null
            // reference.
            return "null";
        }
    }
}
