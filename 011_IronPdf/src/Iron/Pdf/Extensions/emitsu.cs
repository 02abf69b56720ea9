using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using IronSoftware;

    /// <summary>
    /// Abstract base class for license management. Provides common functionality for license validation,
    /// file operations (including binary support), and cleanup.
    /// </summary>
    /// <typeparam name="TLicense">The concrete license type (must inherit from this class)</typeparam>
    internal abstract class LicenseFile<TLicense> where TLicense : LicenseFile<TLicense>
    {
        /// <summary>
        /// Suffix that every license file name ends with. LoadAll and DeleteFilesOfType match files
        /// by "&lt;LicenseName&gt;_License" plus this value, so changing it hides files that are
        /// already saved.
        /// </summary>
        public static readonly string FileExtension = "FILE_EXTENSION_PLACEHOLDER";

        public static readonly string StorageTextA = "TEXT_A_PLACEHOLDER";

        public static readonly string StorageTextB = "TEXT_B_PLACEHOLDER";

        /// <summary>
        /// License key - identifies the specific licensed product installation.
        /// </summary>
        [JsonProperty("LicenseKey")]
        public string LicenseKey { get; set; }

        /// <summary>
        /// Product name - the name of the product this license is for.
        /// </summary>
        [JsonProperty("ProductName")]
        public string ProductName { get; set; }

        /// <summary>
        /// License expiration date (UTC).
        /// </summary>
        [JsonProperty("ExpirationDate")]
        public DateTime? ExpirationDate { get; set; }

        /// <summary>
        /// Time of the last license check (UTC).
        /// </summary>
        [JsonProperty("LastCheck")]
        public DateTime? LastCheck { get; set; }

        /// <summary>
        /// Checksum of the license data for validation.
        /// </summary>
        [JsonProperty("Checksum")]
        public string Checksum { get; set; }

        /// <summary>
        /// The path where this license file is stored.
        /// </summary>
        [JsonIgnore]
        public string FilePath { get; private set; }

        /// <summary>
        /// Indicates whether this license has expired.
        /// </summary>
        [JsonIgnore]
        public bool IsExpired => this.ExpirationDate < DateTime.UtcNow;

        /// <summary>
        /// Indicates whether this license needs to be checked for updates/renewal.
        /// Default implementation checks if last check was more than 21 days ago.
        /// </summary>
        [JsonIgnore]
        public virtual bool NeedsCheck => this.LastCheck < DateTime.UtcNow.AddDays(-21);

        /// <summary>
        /// Indicates whether this license is valid.
        /// </summary>
        [JsonIgnore]
        public abstract bool IsValid { get; }

        /// <summary>
        /// Additional prefix used in the license file name. Default is an empty string.
        /// </summary>
        [JsonIgnore]
        public virtual string FileNamePrefix { get; set; } = "";

        /// <summary>
        /// Checks if the license type requires binary file format by reading the LicenseStorageAttribute.
        /// </summary>
        [JsonIgnore]
        public static bool UsesBinaryStorage
        {
            // The attribute is looked up with inherit set to true, so a derived license type picks
            // up a LicenseStorageAttribute declared on its base.
            get
            {
                object[] array = typeof(TLicense).GetCustomAttributes(typeof(LicenseStorageAttribute), true);
                if (array.Length != 0)
                {
                    return ((LicenseStorageAttribute)array.First()).UseBinary;
                }

                // With no attribute the license is stored as plain JSON text.
                return false;
            }
        }

        /// <summary>
        /// Gets the license name used in file names by reading the attribute of the license type.
        /// If the attribute is not present, uses the simple class name.
        /// </summary>
        [JsonIgnore]
        public static string LicenseName
        {
            get
            {
                // The file-name part comes from the emitsv attribute when one is present.
                object[] array = typeof(TLicense).GetCustomAttributes(typeof(emitsv), true);
                if (array.Length == 0)
                {
                    // Without the attribute, every "License" in the type name is removed. For
                    // example, "PdfLicense" becomes "Pdf", giving files named "..._Pdf_License"
                    // plus FileExtension.
                    return typeof(TLicense).Name.Replace("License", "");
                }

                return ((emitsv)array.First()).nfjdws;
            }
        }

        /// <summary>
        /// Loads all valid licenses from the licenses folder.
        /// Returns a list of valid license details.
        /// </summary>
        /// <returns>A list of all valid licenses of this type.</returns>
        public static List<TLicense> LoadAll()
        {
            // A missing folder gives an empty list, never null.
            string text = LicenseFile<TLicense>.GetStorageFolder();
            if (!Directory.Exists(text))
            {
                Logger.Log("No licenses folder found at: " + text + ".", ConsoleColor.DarkYellow);
                return new List<TLicense>();
            }

            List<TLicense> list = new List<TLicense>();
            // Only files whose names end with this type's suffix are considered, so other license
            // types in the shared folder are ignored.
            List<string> array = (from f in Directory.GetFiles(text)
                where f.EndsWith(LicenseFile<TLicense>.LicenseName + "_License" + LicenseFile<TLicense>.FileExtension)
                select f).ToList();
            foreach (string text2 in array)
            {
                // Unreadable, unparsable and expired files come back as null and are skipped. Only
                // licenses that pass IsValid are returned.
                TLicense val = LoadFromFile(text2);
                if (val != null && val.IsValid)
                {
                    list.Add(val);
                }
            }

            return list;
        }

        /// <summary>
        /// Loads a specific license from the storage folder for a given product name.
        /// </summary>
        /// <param name="productName">The product name for the desired product license.</param>
        /// <param name="prefix">Additional prefix used when loading file name for disambiguation. Default is an empty string.</param>
        /// <returns>The license if found and valid, null otherwise.</returns>
        public static TLicense Load(string productName, string prefix = "")
        {
            // The path is built from the product name and prefix in the same way Save builds it,
            // so a license saved with a prefix must be loaded with the same prefix.
            string text = BuildFilePath(productName, prefix);
            TLicense val = LoadFromFile(text);
            if (val == null)
            {
                // A missing, unreadable, unparsable or expired file gives the default value, which
                // is null for this reference type.
                return default(TLicense);
            }

            if (!val.IsValid)
            {
                Logger.Log("License loaded but is not valid. Clear the license ahead of using a fresh license for " + LicenseFile<TLicense>.LicenseName + ".", ConsoleColor.DarkYellow);
                return default(TLicense);
            }

            return val;
        }

        /// <summary>
        /// Loads a license from a specific file path.
        /// </summary>
        /// <param name="path">The path to the license file</param>
        /// <returns>The license if successfully loaded and not expired, null otherwise</returns>
        public static TLicense LoadFromFile(string path)
        {
            if (!File.Exists(path))
            {
                Logger.Log("Provided " + LicenseFile<TLicense>.LicenseName + " license path does not exist.", ConsoleColor.DarkYellow);
                return default(TLicense);
            }

            // Read failures are logged inside the reader and return null. FromJson then logs the
            // null and returns null.
            string text = (UsesBinaryStorage ? LicenseFile<TLicense>.ReadBinary(path) : LicenseFile<TLicense>.ReadText(path));
            TLicense val = FromJson(text);
            if (val == null)
            {
                return default(TLicense);
            }

            // IsExpired is false when ExpirationDate is null, because the lifted comparison with
            // null is false. A license with no expiry date is therefore never rejected here.
            if (val.IsExpired)
            {
                Logger.Log("Provided " + LicenseFile<TLicense>.LicenseName + " license has expired.", ConsoleColor.DarkYellow);
                return default(TLicense);
            }

            // FilePath is set only for a license that loaded and is unexpired, so DeleteFile works
            // only on those.
            val.FilePath = path;
            return val;
        }

        /// <summary>
        /// Saves this license into local storage.
        /// </summary>
        public void Save()
        {
            // Save refuses a license with no ProductName because the name is part of the file
            // name.
            if (string.IsNullOrEmpty(this.ProductName))
            {
                Logger.Log("Your " + LicenseFile<TLicense>.LicenseName + " license can not be saved due to the LicenseOwner not being set.", ConsoleColor.DarkYellow);
            }
            else
            {
                string text = LicenseFile<TLicense>.BuildFilePath(ProductName, this.FileNamePrefix);
                SaveToFile(text);
            }
        }

        /// <summary>
        /// Saves this license to a specific file path.
        /// </summary>
        /// <param name="path">The file path to save to</param>
        public void SaveToFile(string path)
        {
            if (string.IsNullOrEmpty(ProductName))
            {
                Logger.Log("Your " + LicenseFile<TLicense>.LicenseName + " license can not be saved due to the ProductName not being set.", ConsoleColor.DarkYellow);
                return;
            }

            // LastCheck is stamped before the checksum and the JSON are produced, so both see the
            // new time. NeedsCheck then stays false for 21 days after a save. A null LastCheck
            // also makes NeedsCheck false.
            this.LastCheck = DateTime.UtcNow;
            Checksum = ComputeChecksum();
            string text = ToJson();
            // A failure to serialize ends the save without touching the file on disk.
            if (string.IsNullOrEmpty(text))
            {
                Logger.Log("Your " + LicenseFile<TLicense>.LicenseName + " license can not be saved to disk as the to-string method failed to serialize.", ConsoleColor.DarkYellow);
                return;
            }

            if (LicenseFile<TLicense>.UsesBinaryStorage)
            {
                // The write helpers log their own errors and do not rethrow, so FilePath is set to
                // the target path even when the write failed.
                LicenseFile<TLicense>.WriteBinary(text, path);
                FilePath = path;
            }
            else
            {
                WriteText(text, path);
                FilePath = path;
            }
        }

        /// <summary>
        /// Loads a license from a JSON string representation.
        /// </summary>
        /// <param name="json">A JSON string representation of the license</param>
        /// <returns>The license if successfully deserialized, null otherwise</returns>
        public static TLicense FromJson(string json)
        {
            // Only a null string is rejected here. JSON text that deserializes to nothing also
            // gives null.
            if (json == null)
            {
                Logger.Log("Provided " + LicenseFile<TLicense>.LicenseName + " license can not be null.", ConsoleColor.DarkYellow);
                return default(TLicense);
            }

            try
            {
                // Any parse error is caught and logged, and the method then falls through to
                // return null.
                return JsonConvert.DeserializeObject<TLicense>(json);
            }
            catch (Exception ex)
            {
                Logger.Log("Provided " + LicenseFile<TLicense>.LicenseName + " license can not be correctly deserialized due to " + ex.Message + ". Ensure you are using the correct license file format.", ConsoleColor.DarkYellow);
            }

            return default(TLicense);
        }

        /// <summary>
        /// Returns a string representation of this license in JSON format.
        /// </summary>
        /// <returns>String representation of the license in JSON format</returns>
        public string ToJson()
        {
            // The JsonIgnore members (FilePath, IsExpired, NeedsCheck, IsValid, FileNamePrefix)
            // are left out, so the prefix is not stored in the file.
            return JsonConvert.SerializeObject(this, Formatting.None);
        }

        /// <summary>
        /// Deletes all license files from the storage folder.
        /// </summary>
        public static void DeleteAllFiles()
        {
            string text = LicenseFile<TLicense>.GetStorageFolder();
            if (!Directory.Exists(text))
            {
                Logger.Log("No licenses folder found at: " + text + ". Nothing to clear.", ConsoleColor.DarkYellow);
                return;
            }

            // Every file in the shared folder is removed, including those of other license types.
            string[] files = Directory.GetFiles(text);
            foreach (string text2 in files)
            {
                // Each delete has its own try, so one locked file does not stop the rest from
                // being removed.
                try
                {
                    File.Delete(text2);
                }
                catch (Exception ex)
                {
                    Logger.Log("Could not delete license file " + text2 + " due to " + ex.Message + ". Make sure the file is not locked or used by another process.", ConsoleColor.DarkYellow);
                }
            }
        }

        /// <summary>
        /// Deletes only the license files of this license type from the licenses folder.
        /// </summary>
        public static void DeleteFilesOfType()
        {
            string text = LicenseFile<TLicense>.GetStorageFolder();
            if (!Directory.Exists(text))
            {
                Logger.Log("No licenses folder found at: " + text + ". Nothing to clear.", ConsoleColor.DarkYellow);
                return;
            }

            string[] files = Directory.GetFiles(text);
            foreach (string text2 in files)
            {
                try
                {
                    // Matches the same suffix as LoadAll, so only this type's files are deleted.
                    if (File.Exists(text2) && text2.EndsWith(LicenseFile<TLicense>.LicenseName + "_License" + LicenseFile<TLicense>.FileExtension))
                    {
                        File.Delete(text2);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log("Could not delete license file " + text2 + " due to " + ex.Message + ". Make sure the file is not locked or used by another process.", ConsoleColor.DarkYellow);
                }
            }
        }

        /// <summary>
        /// Deletes the license file with the specified license key from storage.
        /// </summary>
        /// <param name="licenseKey">The license key of the license file to delete</param>
        /// <param name="prefix">The prefix used when determining the file name. Default is an empty string.</param>
        public static void Delete(string licenseKey, string prefix = "")
        {
            if (string.IsNullOrEmpty(licenseKey))
            {
                Logger.Log("Can not download " + LicenseFile<TLicense>.LicenseName + " license as the LicenseKey parameter is null or empty.", ConsoleColor.DarkYellow);
                return;
            }

            // The key takes the name position in the file name, the same slot that Save fills with
            // ProductName.
            string text = LicenseFile<TLicense>.BuildFilePath(licenseKey, prefix);
            if (!File.Exists(text))
            {
                Logger.Log("Could not find the license file to delete, " + text + ".", ConsoleColor.DarkYellow);
                return;
            }

            try
            {
                File.Delete(text);
            }
            catch (Exception ex)
            {
                Logger.Log("Could not delete license file " + text + " due to " + ex.Message + ". Make sure the file is not locked or used by another process.", ConsoleColor.DarkYellow);
            }
        }

        /// <summary>
        /// Deletes the license file that was previously loaded from or saved to disk.
        /// </summary>
        public void DeleteFile()
        {
            // FilePath is empty until LoadFromFile or SaveToFile has set it on this instance.
            if (string.IsNullOrEmpty(FilePath))
            {
                Logger.Log("This license does not have an associated license file.", ConsoleColor.DarkYellow);
                return;
            }

            if (!File.Exists(FilePath))
            {
                Logger.Log("Could not find the license file to delete, " + FilePath + ".", ConsoleColor.DarkYellow);
                return;
            }

            try
            {
                File.Delete(FilePath);
            }
            catch (Exception ex)
            {
                Logger.Log("Could not delete license file " + FilePath + " due to " + ex.Message + ". Make sure the file is not locked or used by another process.", ConsoleColor.DarkYellow);
            }
        }

        /// <summary>
        /// Gets the storage folder path for all licenses.
        /// </summary>
        /// <returns>Path to the licenses storage folder</returns>
        private static string GetStorageFolder()
        {
            // All license types share one "Licenses" folder, so type is told apart only by
            // file-name suffix.
            return emitrq.pdiivp("Licenses");
        }

        /// <summary>
        /// Builds the license file name with optional additional prefix.
        /// </summary>
        private static string BuildFileName(string name, string prefix)
        {
            // Builds "[prefix_]name_<LicenseName>_License<FileExtension>". For example, prefix "A"
            // and name "X" give "A_X_<LicenseName>_License<ext>". An empty prefix drops "A_", and
            // a null name becomes "default".
            return ((string.IsNullOrEmpty(prefix) ? "" : (prefix + "_")) + (name ?? "default") + "_") + LicenseFile<TLicense>.LicenseName + "_License" + LicenseFile<TLicense>.FileExtension;
        }

        /// <summary>
        /// Gets the full file path for this license based on product name and file name prefix.
        /// </summary>
        public string GetFilePath()
        {
            return LicenseFile<TLicense>.BuildFilePath(ProductName, FileNamePrefix);
        }

        /// <summary>
        /// Gets the full file path for a license based on name and prefix.
        /// </summary>
        private static string BuildFilePath(string name, string prefix)
        {
            string text = LicenseFile<TLicense>.GetStorageFolder();
            string text2 = LicenseFile<TLicense>.BuildFileName(name, prefix);
            return Path.Combine(text, text2);
        }

        /// <summary>
        /// Reads binary license data from a file and decodes it.
        /// </summary>
        private static string ReadBinary(string path)
        {
            try
            {
                using (FileStream fileStream = new FileStream(path, FileMode.Open))
                {
                    // The buffer is sized from the file length, and the whole file is decoded as
                    // one block.
                    byte[] array = new byte[fileStream.Length];
                    fileStream.Read(array, 0, array.Length);
                    return emitrq.pdiivz(array);
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Can not load " + LicenseFile<TLicense>.LicenseName + " license because the license file could not be read due to " + ex.Message + ".", ConsoleColor.DarkYellow);
            }

            // Returning null tells the caller the file could not be read. FromJson logs this as a
            // null license.
            return null;
        }

        /// <summary>
        /// Reads text license data from a file.
        /// </summary>
        private static string ReadText(string path)
        {
            try
            {
                return File.ReadAllText(path);
            }
            catch (Exception ex)
            {
                Logger.Log("Can not load " + LicenseFile<TLicense>.LicenseName + " license because the license file could not be read due to " + ex.Message + ".", ConsoleColor.DarkYellow);
            }

            return null;
        }

        /// <summary>
        /// Writes binary license data to a file after encoding.
        /// </summary>
        private static void WriteBinary(string content, string path)
        {
            // Encoding happens outside the try, so an encoding exception reaches the caller
            // instead of being logged.
            byte[] array = emitrq.pdiivx(content);
            try
            {
                // FileMode.Create replaces any existing file at the path.
                using (FileStream fileStream = new FileStream(path, FileMode.Create))
                {
                    fileStream.Write(array, 0, array.Length);
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Can not save license because the license file (" + path + ") could not be written to due to " + ex.Message + ".", ConsoleColor.DarkYellow);
            }
        }

        /// <summary>
        /// Writes text license data to a file with directory creation.
        /// </summary>
        private void WriteText(string content, string path)
        {
            try
            {
                string directoryName = Path.GetDirectoryName(path);
                // The storage folder is created on first save when it does not exist yet.
                if (!string.IsNullOrEmpty(directoryName) && !Directory.Exists(directoryName))
                {
                    Directory.CreateDirectory(directoryName);
                }

                File.WriteAllText(path, content);
            }
            catch (Exception ex)
            {
                Logger.Log("Can not save license because the license file (" + path + ") could not be written to due to " + ex.Message + ".", ConsoleColor.DarkYellow);
            }
        }

        /// <summary>
        /// Generates a checksum for this license. Implementation depends on the specific license type.
        /// </summary>
        /// <returns>Checksum string</returns>
        public abstract string ComputeChecksum();
    }

    /// <summary>
    /// Specifies the storage format for a license type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class LicenseStorageAttribute : Attribute
    {
        private readonly bool useBinary;

        public bool UseBinary => this.useBinary;

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseStorageAttribute" /> class.
        /// </summary>
        /// <param name="useBinary">Value indicating whether binary format should be used. True for binary (encoded), false for text (plain).</param>
        public LicenseStorageAttribute(bool useBinary)
        {
            this.useBinary = useBinary;
        }
    }
}
