using Microsoft.Win32;
using SeltaBex.Constants;

namespace SeltaBex.Helpers
{
    /// <summary>
    /// The per-user flags of the Creator: the accepted EULA version, the what's-new notices already
    /// shown and the auto-update setting, all under the Creator's key that Updates also writes
    /// (CredentialManager keeps the sign-in there through the same value access).
    /// </summary>
    public static class RegistryManager
    {
        private const string EulaValue = "Eula";
        private const string NewExportPopUpValue = "NewExportPopUpShown";
        private const string NewInCreator620Value = "NewInCreator620Shown";

        internal static string GetValue(string name, string defaultValue)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(Reg.UpdateSettings))
                return key?.GetValue(name, defaultValue)?.ToString();
        }

        internal static void SetValue(string name, string value)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(Reg.UpdateSettings))
                key?.SetValue(name, value);
        }

        internal static void DeleteValue(string name)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(Reg.UpdateSettings))
                key?.DeleteValue(name, false);
        }

        public static string GetEula() => GetValue(EulaValue, null);

        public static void SetEula(string version) => SetValue(EulaValue, version);

        public static bool GetNewExportPopUpShown() => GetValue(NewExportPopUpValue, "False") == "True";

        public static void SetNewExportPopUpShown() => SetValue(NewExportPopUpValue, "True");

        public static bool GetNewInCreator620Shown() => GetValue(NewInCreator620Value, "False") == "True";

        public static void SetNewInCreator620Shown() => SetValue(NewInCreator620Value, "True");

        /// <summary>
        /// Reads the AutoUpdate value that Updates keeps; it is on until set otherwise.
        /// </summary>
        public static bool GetAutoUpdateEnabled() => GetValue("AutoUpdate", "True") == "True";
    }
}
