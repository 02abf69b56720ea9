using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using IronSoftware;
namespace IronPdf.Extensions
{
    /// <summary>
    ///     Helper class and utilities for the IronPdf library backend.
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    internal static class Helper
    {
        /// <summary>
        /// Used as the AES key by Encrypt and Decrypt. Changing it makes every value encrypted
        /// earlier unreadable.
        /// </summary>
        private static readonly string _salt = "pvirS5z7Cb6vSCeb7J9N+g==";
        /// <summary>
        /// Name of the top-level folder placed under the base data folder.
        /// </summary>
        private static readonly string _appDataFolderName = "IronPdf";
        /// <summary>
        /// Gets the location of the AppData folder for IronPdf.
        /// 
        /// By default returns:
        ///        %AppData%\IronPdf\
        ///
        /// Can be modified by passing subFolderNames
        /// 
        ///        %AppData%\IronPdf\subFolderNames[0]\subFolderNames[1]\ ...
        /// </summary>
        /// <returns>String path of the AppData file.</returns>
        public static string GetAppDataFolder(List<string> subFolderNames)
        {
            // Get Appdata folder
            string appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // App data path is mapped to something we do not have access to.
            if (Directory.Exists(appDataFolder))
            {
                // A read-only attribute on the base folder is treated as a sign that it is
                // redirected. In that case the temp path becomes the base instead.
                var fileAttributes = File.GetAttributes(appDataFolder);
                bool isSystemRedirected = (fileAttributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
                if (isSystemRedirected)
                {
                    Logger.Log($"Warning, {appDataFolder} is redirected, switching to older method to get paths", ConsoleColor.DarkYellow);
                    // We use the Temp folder
                    appDataFolder = Path.GetTempPath(); 
                    Logger.Log($"New AppData Folder: {appDataFolder}", ConsoleColor.DarkYellow);
                    
                }
            }
            // Subfolders are appended in list order, so {"a","b"} gives <base>/IronPdf/a/b. An
            // empty list yields <base>/IronPdf itself.
            var folder = Path.Combine(appDataFolder, _appDataFolderName);
            // Add SubFolders
            foreach (string subFolder in subFolderNames)
            {
                folder = Path.Combine(folder, subFolder);
            }

            // An existing folder is returned as is, so repeated calls neither create nor log
            // anything.
            if (Directory.Exists(folder))
            {
                return folder;
            }

            // Any creation failure, such as a permission error or an invalid name, falls back to
            // the bare temp path. That path lacks the IronPdf and subfolder parts, so callers
            // share it with unrelated files.
            try
            {
                Directory.CreateDirectory(folder);
                Logger.Log($"Successfully Created Folder {folder}", ConsoleColor.DarkYellow);
                return folder;
            }
            catch (Exception ex)
            {
                // If we have any Issue with permissions fallback to temp folder
                Logger.Log($"Failed to Find or Create Folder {folder}: {ex.Message}" +
                           $"\nWe will try using our Temp folder for now", ConsoleColor.DarkYellow);
                return Path.GetTempPath();
            }
        }

        /// <summary>
        /// Gets the location of the AppData folder for IronPdf.
        /// 
        /// By default returns:
        ///        %AppData%\IronPdf\subFolderName
        ///
        /// Can be modified by passing multiple subFolderName to method
        /// 
        ///        %AppData%\IronPdf\subFolderName[0]\subFolderName[1]\ ...
        /// </summary>
        /// <returns>String path of the AppData file.</returns>
        public static string GetAppDataFolder(string subFolderName)
        {
            // A null name becomes a null list entry, which Path.Combine rejects with an exception
            // outside the fallback.
            return GetAppDataFolder(new List<string> { subFolderName });
        }

        /// <summary>
        /// Insures Tests are not run remotley
        /// </summary>
        public static bool DisableRemoteChecks()
        {
            // An attached debugger counts as a local run, so the name check is skipped.
            if (Debugger.IsAttached)
            {
                Logger.Log("Debugger is attached, skipping remote checks", ConsoleColor.DarkBlue);
                return true;
            }

            #pragma warning disable CA1416
            // The FriendlyName lookup is guarded, so any exception there counts as "not a test
            // run" instead of propagating.
            try
            {
                // Check if the friendly name ends with "Tests"
                if (AppDomain.CurrentDomain.FriendlyName.EndsWith("Tests",
                                                                     StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }
            catch
            {
                // ignored
            }
            #pragma warning restore CA1416
            // Reached both when the name does not end in "Tests" and when the lookup threw.
            Logger.Log("Failed to check if tests are running remotely", ConsoleColor.DarkBlue);
            return false;
        }
        
        /// <summary>
        /// Checks if the code runs in a test or development environment
        /// </summary>
        public static bool IsTestEnvironment()
        {
            // Checks return on the first hit, so any single one is enough to report a test or
            // development run.
            if (Debugger.IsAttached)
            {
                return true;
            }

            #pragma warning disable CA1416
            // Matches assembly names ending in "Tests" and a "testhost" runner in the domain name
            // or command line. All of these ignore case.
            try
            {
                // Check if the process name or friendly name contains "testhost" (for MSTest and possibly other test runners)
                if (AppDomain.CurrentDomain.FriendlyName.EndsWith("Tests",
                                                                     StringComparison.InvariantCultureIgnoreCase) ||
                    Contains(AppDomain.CurrentDomain.FriendlyName, "testhost",
                             StringComparison.InvariantCultureIgnoreCase) ||
                    Contains(Environment.CommandLine, "testhost",
                             StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }
            catch
            {
                // ignored
            }
            #pragma warning restore CA1416
            // Check for environment variable that might be set by MSTest during coverage runs
            string? mstest = Environment.GetEnvironmentVariable("MSTEST");
            string? vsTestConsole = Environment.GetEnvironmentVariable("VSTEST_HOST_DEBUG");
            
            // Only the exact value "true", in any case, counts. "1" or "yes" do not.
            if (string.Equals(mstest, "true", StringComparison.OrdinalIgnoreCase) || string.Equals(vsTestConsole, "true", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            
            // This comparison is case-sensitive, so "development" does not match. The Docker
            // marker file counts on its own, so any container that has it is treated as
            // development.
            if (Environment.GetEnvironmentVariable("ASPNETCORE_ENVIRONMENT") == "Development" || 
                File.Exists("/.dockerenv"))
            {
                // Likely running in a development environment, possibly Docker
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Check if the text contains one of the known markers
        /// </summary>
        public static bool ContainsAnyMarker(string text)
        {
            // Returns true if either marker is present. MARKER_2 is searched only when MARKER_1 is
            // absent.
            if (!Contains(text, "MARKER_1", StringComparison.InvariantCulture))
            {
                return Contains(text, "MARKER_2", StringComparison.InvariantCulture);
            }

            return true;
        }

        /// <summary>
        /// Replaces the first occurrence of a substring in a file path
        /// </summary>
        public static string ReplaceFirst(string originalPath,
                                          string temp,
                                          string replacement)
        {
            // Find the position where the older temp path starts
            int tempex = originalPath.IndexOf(temp, StringComparison.InvariantCulture);
            // Only the first match is replaced, so ReplaceFirst("/a/x/x", "x", "y") gives
            // "/a/y/x". An empty temp matches at 0, so the replacement is prepended.
            if (tempex >= 0)
            {
                // Take the part of the path before the older temp path and append the replacement temp path
                string changedPath = originalPath.Substring(0, tempex) + replacement +
                                     originalPath.Substring(tempex + temp.Length);
                return changedPath;
            }

            return originalPath;
        }

        /// <summary>
        ///     Normalizes any string and "kebabs" it
        ///     Example: 'This Is Text' -> 'THIS-IS-TEXT'
        /// </summary>
        public static string Kebabify(this string text)
        {
            // Only spaces become hyphens. " a  b " gives "A--B", and tabs are kept.
            return text.ToUpperInvariant().Trim().Replace(' ', '-');
        }

        /// <summary>
        ///     Convert double to Base64 string (Used for debugging)
        /// </summary>
        public static string ToBase64String(double value)
        {
            // BitConverter yields the eight bytes in the machine's byte order, so the bytes differ
            // between little- and big-endian hosts.
            return BitConverter.GetBytes(value).ToBase64String(BitConverter.IsLittleEndian);
        }

        /// <summary>
        ///     Check if a string contains a substring using the given comparison
        /// </summary>
#pragma warning disable CA1307 // string.Comparison supported by .NET Core 3.1
        public static bool Contains(this string original,
            string toCheck,
            StringComparison comparisonType)
        {
            // A null toCheck throws ArgumentNullException. An empty toCheck always returns true,
            // because IndexOf returns 0 for it.
            return toCheck != null ? original.IndexOf(toCheck, comparisonType) != -1 : throw new ArgumentNullException(nameof(toCheck));
        }
#pragma warning restore CA1307

        /// <summary>
        /// Output is the IV followed by the ciphertext, and Decrypt relies on exactly this layout.
        /// A fresh IV each call means equal plain texts encrypt differently.
        /// </summary>
        public static byte[] Encrypt(string plainText)
        {
            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = Convert.FromBase64String(_salt);
                aesAlg.GenerateIV(); // Generates a new random IV for each encryption

                byte[] iv = aesAlg.IV;

                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, aesAlg.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] encodedPlainText = Encoding.UTF8.GetBytes(plainText);
                        cs.Write(encodedPlainText, 0, encodedPlainText.Length);
                        // FlushFinalBlock must run before ms is read, or the final padded block is
                        // missing.
                        cs.FlushFinalBlock();

                        // Prepend IV to the encrypted bytes
                        byte[] encryptedWithIV = new byte[iv.Length + ms.ToArray().Length];
                        // The IV is one AES block of 16 bytes. A 5-byte input gives 16 bytes of IV
                        // plus 16 bytes of ciphertext, 32 in total.
                        Array.Copy(iv, encryptedWithIV, iv.Length);
                        Array.Copy(ms.ToArray(), 0, encryptedWithIV, iv.Length, ms.ToArray().Length);

                        return encryptedWithIV;
                    }
                }
            }
        }

        /// <summary>
        /// Base64 form of the Encrypt output for storage as text. DecryptString reverses it.
        /// </summary>
        public static string EncryptString(string plainText)
        {
            return Convert.ToBase64String(Encrypt(plainText));
        }

        public static string Decrypt(byte[] cipherText)
        {
            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = Convert.FromBase64String(_salt);

                // The IV length comes from the block size: 128 bits, so 16 bytes, matching what
                // Encrypt prepended. Input shorter than 16 bytes gives a negative length and
                // throws.
                byte[] iv = new byte[aesAlg.BlockSize / 8];
                byte[] encryptedBytes = new byte[cipherText.Length - iv.Length];

                // Extract the IV from the initial part of cipherText
                Array.Copy(cipherText, iv, iv.Length);
                Array.Copy(cipherText, iv.Length, encryptedBytes, 0, encryptedBytes.Length);

                aesAlg.IV = iv; // Set the IV for decryption

                using (MemoryStream ms = new MemoryStream(encryptedBytes))
                {
                    // Corrupt or mismatched input usually fails during padding removal inside
                    // ReadToEnd and throws.
                    using (CryptoStream cs = new CryptoStream(ms, aesAlg.CreateDecryptor(), CryptoStreamMode.Read))
                    {
                        // StreamReader reads UTF-8 by default, matching the encoding Encrypt used.
                        using (StreamReader reader = new StreamReader(cs))
                        {
                            return reader.ReadToEnd();
                        }
                    }
                }
            }
        }

        public static string DecryptString(string cipherText)
        {
            return Decrypt(Convert.FromBase64String(cipherText));
        }

        /// <summary>
        ///     Replace all dictionary references
        /// </summary>
        public static string ReplaceAll(this string input, Dictionary<string, string> replacements)
        {
            // Loop through each key-value pair and replace
            foreach (var pair in replacements)
            {
                // Each replacement works on the result of the previous one, in dictionary
                // enumeration order. With {"a":"b","b":"c"} enumerated in that order, "a" ends up
                // as "c".
                input = input.Replace(pair.Key, pair.Value);
            }

            return input;
        }

        /// <summary>
        /// There are three outcomes. If the sentence is absent, the sentence is returned. If it is
        /// present but not at the end, a note is returned. If the message ends with it, an empty
        /// string is returned.
        /// </summary>
        public static string GetLicenseTypeMissingLog(string message)
        {
            if (!message.Contains("This license does not support this operation."))
            {
                return "This license does not support this operation.";
            }

            if (!message.EndsWith("This license does not support this operation."))
            {
                return "\nThe adivse below is no longer true.";
            }

            return "";
        }

        public static string SafeLogHash(string? input)
        {
            if (input == null)
            {
                return "(null)";
            }

            // Only the length and a short hash prefix are logged, never the input itself. Six
            // bytes give 12 hex characters, hence "sha12".
            using var sha = SHA256.Create();
            byte[] hash = sha.ComputeHash(Encoding.UTF8
                                                  .GetBytes(input));
            var sb = new StringBuilder(32);
            for (int i = 0; i < 6; i++)
            {
                sb.Append(hash[i]
                          .ToString("x2",
                                    System.Globalization.CultureInfo.InvariantCulture));
            }
        
            return $"(len = {input.Length}, sha12 = {sb})";
        }


        /// <summary>
        /// Keeps the first and the last two quote-delimited segments of the text,
        /// trimmed and without line breaks.
        /// </summary>
        public static string StripDoctypeDeclaration(string html)
        {
            // When this check reports a match, its message replaces the result entirely.
            if (OSSWarningCheck.IsOssWarning(html, out string errorMessage))
            {
                return errorMessage;
            }

            // Split the string using double quotes as the delimiter
            string[] parts = html.Split(new[]
                                        {
                                            '"'
                                        });

            // Fewer than four segments means fewer than three quotes, and such text is returned
            // unchanged.
            if (parts.Length < 4)
            {
                return html;
            }

            // Processing each segment: remove newlines, \r, and trim
            string[] processedParts = new[]
                                      {
                                          parts[0]
                                              .Trim()
                                              .Replace("\n", "")
                                              .Replace("\r", ""),
                                          parts[parts.Length - 2]
                                              .Trim()
                                              .Replace("\n", "")
                                              .Replace("\r", ""),
                                          parts[parts.Length - 1]
                                              .Trim()
                                              .Replace("\n", "")
                                              .Replace("\r", "")
                                      };

            // Recombine only the processed parts using double quotes
            string result = string.Join(separator: "\"",
                                        value: processedParts);

            // Example: a"b"c"d splits into a, b, c, d and becomes a"c"d. Every segment between the
            // first and the last two is dropped.
            return result;
        }
    }
}
