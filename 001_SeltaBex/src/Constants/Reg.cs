/*
 * Registry key paths and a public key used by the add-in; every path except ArchKey is relative to
 * a hive chosen by the caller.
 */
namespace SeltaBex.Constants
{
    public static class Reg
    {
        /// <summary>
        /// RSA public key in the .NET XML key format, holding only a modulus and an exponent.
        /// </summary>
        public static string RsaPublicKey = "<RSAKeyValue><Modulus>k6mohv1tkPNPiXglXgisLpCbaHamj8oyEiZQsYHGW9QjUk1DnHU/32UI/xKFHbWBmUCG/pdvatUzlikodWzwzVfZ8raE/xP7W3CVR/VJ2C9t8Ni62k7fIW2zpVGyxhupdbqhIF7F5wLDYaS9u4f42jRMxpOcNdBGbJTcOkNQfuc=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        /// <summary>
        /// Windows runs values under RunOnce once at the next logon and then removes them.
        /// </summary>
        public static string RunOncePath = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\RunOnce";
        public static string AddInKeyPath = "SOFTWARE\\Microsoft\\Office\\PowerPoint\\Addins\\SeltaBexAddIn";
        public static string SecIncKeyPath = "SOFTWARE\\Microsoft\\VSTO\\Security\\Inclusion\\SeltaBexAddIn";
        public static string OfficeKeyPath = "SOFTWARE\\Microsoft\\Office\\";
        /// <summary>
        /// Starts and ends with a separator, so it is a fragment to join between other segments,
        /// not a full path.
        /// </summary>
        public static string UserSettingsKeyPath = "\\User Settings\\SeltaBex\\";
        public static string PromptKeyPath = "SOFTWARE\\Microsoft\\.NETFramework\\Security\\TrustManager\\PromptingLevel";
        public static string VstoLocalKeyPath = "SOFTWARE\\Microsoft\\Office\\12.0\\Common\\General";
        public static string ArchKey = "HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Control\\Session Manager\\Environment";
        public static string VstaPath = "SOFTWARE\\Microsoft\\VSTA";
        public static string UpdateSettings = "SOFTWARE\\SymeRex\\Creator";
    }
}
