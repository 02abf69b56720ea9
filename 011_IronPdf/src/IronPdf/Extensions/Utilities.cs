using System.Diagnostics;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Xml.XPath;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using IronSoftware;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Private utility helpers for common low-level operations.
    /// </summary>
    internal static class Utilities
    {
        /// <summary>
        /// Create/ensure non-university path variable exists for linux.
        /// </summary>
        /// <param name="list">file/folder nomenclature.</param>
        /// <returns>string path.</returns>
        public static string GetAbsoluteDataSubFolderPath(List<string> list)
        {
            // Directory.GetCurrentDirectory() is problematic since it may be mapped to university drive (not at Unix path)
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            // apparently ApplicationData doesn't return exactly what's promised by the name
            if (Directory.Exists(folderPath) &&
                (File.GetAttributes(folderPath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                // workaround for issue related to non-functional Environment.SpecialFolder.ApplicationData
                Logger.Log($"*#ApplicationData path reported in Environment.GetFolderPath({Environment.SpecialFolder.ApplicationData}) may be writable and hidden at {folderPath}", ConsoleColor.Yellow);

                // ApplicationData was reported read-only, so files go straight under the temp
                // folder, without the ObviLia.OutputFiles subfolder or the requested
                // subfolders.
                folderPath = Path.GetTempPath();
                Logger.Log($"*#Forcing path to point to obvious TempPath folder (ApplicationData likely not writable and possibly hidden) - forced to {folderPath}", ConsoleColor.Yellow);
            }

            // now that we have unix ApplicationData folder, we can repurpose it
            string AbsolutePath = Path.Combine(folderPath, ApplicationDataFolderName);

            // paths are lists of names, all combinations will be created subsequently
            foreach (var name in list)
                AbsolutePath = Path.Combine(AbsolutePath, name);

            // don't verify access for existing Absolute path
            if (Directory.Exists(AbsolutePath))
            {
                // An existing folder is returned without checking that it can be written to.
                return AbsolutePath;
            }

            // verify access and return accessible/available Absolute path
            try
            {
                // CreateDirectory builds every missing folder along the path, so this one call
                // covers all the names combined above.
                Directory.CreateDirectory(AbsolutePath);
                Logger.Log($"*#Verified ownership of folders up to path: {AbsolutePath}", ConsoleColor.Yellow);
                return AbsolutePath;
            }
            catch (Exception exception)
            {
                // A failure to create the folder is only logged, and control falls through to the
                // temp-folder return.
                Logger.Log($"*# {nameof(AbsolutePath)} issue related to :{AbsolutePath}{Environment.NewLine}{nameof(exception)}: {exception.Message}{Environment.NewLine}", ConsoleColor.Yellow);
            }


            // couldn't create/access output directory, solution known to be lacking
            return Path.GetTempPath();
        }

        /// <summary>
        /// Single-name overload; for example "Logs" resolves to
        /// &lt;ApplicationData&gt;/ObviLia.OutputFiles/Logs.
        /// </summary>
        public static string GetAbsoluteDataSubFolderPath(string name) => GetAbsoluteDataSubFolderPath(new List<string> { name });

        /// <summary>
        /// Identifies whether the IronPDF run is happening during a test environment.
        /// A false positive may occur if the main AppDomain is named like the occurrence.
        /// </summary>
        /// <returns>Boolean will equal true in a test environment; else false.</returns>
        public static bool UsingDebugger()
        {
            // An attached debugger is reported first, before the process name is read at all.
            if (Debugger.IsAttached)
            {
                Logger.Log("* (Debugger detected) * ", ConsoleColor.Yellow);
                return true;
            }

            try
            {
                // A test host is detected from the AppDomain friendly name alone, so any process
                // whose name ends in testhost.exe counts as under test.
                return AppDomain.CurrentDomain.FriendlyName.EndsWith("testhost.exe", StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                // If the friendly name cannot be read, the answer is false rather than an
                // exception.
                Logger.Log("* (AppDomain.CurrentDomain exception) * ", ConsoleColor.Yellow);
                return false;
            }
        }

        /// <summary>
        /// Identifies whether the IronPDF run is happening during a test environment.
        /// A false positive may occur if the main AppDomain is named like the occurrence.
        /// </summary>
        /// <returns>Boolean will equal true in a test environment; else false.</returns>
        public static bool IsRunningUnderDevenv()
        {
            // Unlike UsingDebugger, this returns true for an attached debugger without logging it.
            if (Debugger.IsAttached) return true;

            // try checking for some indicators that we're probably in dev + debug mode
            try
            {
                // Any exception while reading the AppDomain name or the command line is swallowed,
                // and the environment-variable checks still run.
                if (AppDomain.CurrentDomain.FriendlyName.EndsWith("devenv.exe", StringComparison.OrdinalIgnoreCase) ||
                    AppDomain.CurrentDomain.FriendlyName.Contains("vstest.console", StringComparison.OrdinalIgnoreCase) ||
                    Environment.CommandLine.Contains("vstest.console", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            catch
            {
                // swallow
            }

            // check for appveyor environment
            var envName = Environment.GetEnvironmentVariable("COMPUTERNAME");
            var envUserName = Environment.GetEnvironmentVariable("USERNAME");

            // The match ignores case, so a machine or user named "appveyor" counts too; both
            // variables may be null, which string.Equals treats as no match.
            if (string.Equals(envName, "APPVEYOR", StringComparison.OrdinalIgnoreCase) ||
                string.Equals(envUserName, "APPVEYOR", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            // check for common variables
            if (Environment.GetEnvironmentVariable("ASPNETCORE_ENVIRONMENT") == "Development" ||
                File.Exists(@"X:\dotnet.exe.stackdump"))

            {
                // The ASPNETCORE_ENVIRONMENT comparison is exact and case-sensitive, so
                // "development" does not match.
                return true;
            }


            return false;
        }

        public static bool IsAzureFunctionsProcess(string processName)
        {
            // The check is a substring test, so any process name containing "azure" in any case is
            // treated as Azure Functions; a null processName throws.
            if (processName.Contains("func.exe", StringComparison.OrdinalIgnoreCase) ||
                processName.Contains("azure", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// first instance replacement, includes start index and length to cease further
        /// processing in string
        /// http://stackoverflow.com/a/18243538/3761984
        /// </summary>
        public static string ReplaceFirstInstances(string input, string find, string replace)
        {
            // The search is culture-invariant but case-sensitive, and only the first match is
            // replaced.
            int start = input.IndexOf(find, StringComparison.InvariantCulture);

            if (start >= 0)
            {
                var firstPart = input.Substring(0, start) + replace;
                // For input "a-b-c", find "-" and replace "+", start is 1 and the result is
                // "a+b-c".
                var lastPart = input.Substring(start + find.Length);
                return firstPart + lastPart;
            }

            // When find does not occur, the input is returned unchanged.
            return input;
        }

        /// <summary>
        /// Normalizes a key by upper-casing, trimming and replacing separators.
        /// </summary>
        public static string NormalizeKey(this string key) => key.ToUpperInvariant().Trim().Replace(" ", "_");

        public static string PadLocalPort(double port)
        {
            // BitConverter writes the double's 8 bytes in machine byte order, so the hex text is
            // always 16 characters, and it differs between little- and big-endian hosts.
            byte[] portBytes = BitConverter.GetBytes(port);
            string hexString = HexConverter.ToHexString(portBytes, false);
            return hexString;
        }

        /// <summary>
        /// Determines whether the specified input content contains the given substring.
        /// </summary>
        /// <param name="inputContent">The input content to search within.</param>
        /// <param name="substring">The substring to search for.</param>
        /// <param name="stringComparison">The type of string comparison to use.</param>
        /// <returns>True if the input content contains the substring; otherwise, false.</returns>
        public static bool Contains(this string inputContent, string substring, StringComparison stringComparison)
        {
            // A null inputContent is not checked and fails at IndexOf with a
            // NullReferenceException.
            if (substring == null)
                throw new ArgumentNullException(nameof(substring));

            return inputContent.IndexOf(substring, stringComparison) != -1;
        }



        /// <summary>
        /// Encrypts the provided string using AES encryption.
        /// </summary>
        /// <param name="plainText">The string to encrypt.</param>
        /// <returns>The encrypted bytes.</returns>
        public static byte[] StringEncrypt(string plainText)
        {
            // The same fixed key is used here and in StringDecrypt; changing it makes text
            // encrypted earlier unreadable.
            var key = Convert.FromBase64String(IDFKey);
            using Aes aesAlg = Aes.Create();
            aesAlg.Key = key;
            // A fresh random IV is made for every call, so encrypting the same text twice gives
            // different output.
            aesAlg.GenerateIV();
            byte[] iv = aesAlg.IV;

            using MemoryStream msEncrypt = new MemoryStream();
            using CryptoStream csEncrypt = new CryptoStream(msEncrypt, aesAlg.CreateEncryptor(), CryptoStreamMode.Write);
            byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            csEncrypt.Write(plainTextBytes, 0, plainTextBytes.Length);
            csEncrypt.FlushFinalBlock();

            // The output is the IV followed by the ciphertext. With a 16-byte IV and 5 bytes of
            // text, PKCS7 padding gives 16 cipher bytes, so the result is 32 bytes.
            byte[] outputBytes = new byte[iv.Length + msEncrypt.ToArray().Length];
            Array.Copy(iv, outputBytes, iv.Length);
            Array.Copy(msEncrypt.ToArray(), 0, outputBytes, iv.Length, msEncrypt.ToArray().Length);
            return outputBytes;
        }

        /// <summary>
        /// Encrypts the provided string using AES encryption and
        /// returns the encrypted data as a base64-encoded string.
        /// </summary>
        /// <param name="plainText">The string to encrypt.</param>
        /// <returns>The encrypted data as a base64-encoded string.</returns>
        public static string StringEncryptString(string plainText) => Convert.ToBase64String(StringEncrypt(plainText));

        /// <summary>
        /// Decrypts the AES encrypted bytes and returns the decrypted string.
        /// </summary>
        /// <param name="cipherText">The encrypted bytes to decrypt.</param>
        /// <returns>The decrypted string.</returns>
        public static string StringDecrypt(byte[] cipherText)
        {
            var key = Convert.FromBase64String(IDFKey);

            using Aes aesAlg = Aes.Create();
            aesAlg.Key = key;

            // The IV length is taken from the block size: 128 / 8 = 16 bytes, the same length
            // StringEncrypt writes at the front.
            byte[] iv = new byte[aesAlg.BlockSize / 8];

            // Input shorter than 16 bytes gives a negative size here and throws.
            byte[] cipherBytes = new byte[cipherText.Length - iv.Length];

            // The IV is the leading bytes of the input; this order must match how StringEncrypt
            // lays out its output.
            Array.Copy(cipherText, iv, iv.Length);
            Array.Copy(cipherText, iv.Length, cipherBytes, 0, cipherBytes.Length);

            aesAlg.IV = iv;
            using MemoryStream msDecrypt = new MemoryStream(cipherBytes);
            using CryptoStream csDecrypt = new CryptoStream(msDecrypt, aesAlg.CreateDecryptor(), CryptoStreamMode.Read);
            using StreamReader srDecrypt = new StreamReader(csDecrypt);
            // The text is read back with StreamReader's default encoding, which matches the UTF-8
            // used in StringEncrypt.
            return srDecrypt.ReadToEnd();
        }

        /// <summary>
        /// Decrypts the provided Base64 encoded cipher text and returns the decrypted string.
        /// </summary>
        /// <param name="cipherText">The Base64 encoded cipher text to decrypt.</param>
        /// <returns>The decrypted string.</returns>
        public static string StringDecryptString(string cipherText) => StringDecrypt(Convert.FromBase64String(cipherText));

        /// <summary>
        /// Replaces all occurrences of specified key-value pairs.
        /// </summary>
        /// <param name="title">The string to modify.</param>
        /// <param name="replacements">The dictionary containing key-value pairs for replacements.</param>
        /// <returns>The modified string.</returns>
        public static string Replace(this string title, Dictionary<string, string> replacements)
        {
            // Replacements run one after another in dictionary order, so a later key can match
            // text that an earlier value just inserted.
            foreach (var kvp in replacements)
                title = title.Replace(kvp.Key, kvp.Value);
            return title;
        }

        /// <summary>
        /// Returns the expected content type if the file type is unexpected,
        /// or a message if the Content-Type carries additional parameters.
        /// </summary>
        /// <param name="contentType">The content type of the file.</param>
        /// <returns>An empty string if the content type is as expected.</returns>
        public static string DetectUnexpectedFileType(string contentType)
        {
            // The check is case-sensitive, so "Application/PDF" is reported as unexpected.
            if (!contentType.Contains("application/pdf"))
                return "application/pdf";
            // For "application/pdf; charset=binary" the type is present but not at the end, so the
            // parameters message is returned.
            if (!contentType.EndsWith("application/pdf"))
                return "Additional parameters in Content-Type.";

            return string.Empty;
        }

        /// <summary>
        /// Shortens a delimited location to its first and its last two parts.
        /// </summary>
        /// <param name="location">The delimited location text.</param>
        /// <returns>The shortened location, or the input if it has fewer than four parts.</returns>
        public static string ShortenLocation(string location)
        {
            // With fewer than four parts nothing is dropped and no quotes are stripped.
            string[] parts = location.Split(new char[] { ',' });
            if (parts.Length < 4)
                return location;

            // For "EU, Germany, Bavaria, Munich" the result is "EU,Bavaria,Munich": parts are
            // trimmed, quotes are removed, and the separator no longer has a space.
            string[] kept = new string[]
            {
                parts[0].Trim().Replace("\"", "").Replace("'", ""),
                parts[parts.Length - 2].Trim().Replace("\"", "").Replace("'", ""),
                parts[parts.Length - 1].Trim().Replace("\"", "").Replace("'", "")
            };
            return string.Join(",", kept);
        }

        private static readonly string IDFKey = "IKvjRl9LZp+0hKXLSnhoOg==";
        /// <summary>
        /// Name of the folder created under ApplicationData for output files.
        /// </summary>
        private static readonly string ApplicationDataFolderName = "ObviLia.OutputFiles";
    }


}
