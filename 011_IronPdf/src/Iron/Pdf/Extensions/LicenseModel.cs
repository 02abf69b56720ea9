using System;
using System.Reflection;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using IronSoftware;

namespace Iron.Pdf.Extensions
{
    [ModelName("MachineInformation")]
    class MachineInformation
    {
        private string _machineName;
        private string _oSVersion;

        [JsonProperty("MachineName")]
        public string MachineName
        {
            get { return _machineName; }
            set { _machineName = value; }
        }
        [JsonProperty("OSVersion")]
        public string OSVersion
        {
            get { return _oSVersion; }
            set { _oSVersion = value; }
        }

        /// <summary>
        /// Json.NET also runs this constructor when deserializing, then overwrites both values with
        /// any present in the JSON.
        /// </summary>
        public MachineInformation()
        {
            MachineName = Environment.MachineName;
            OSVersion = Environment.OSVersion.ToString();
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
    }

    abstract partial class LicenseModel<T> where T : LicenseModel<T>
    {
        private string _licenseKey;
        private string _productName;
        private DateTime? _expireDate;
        private DateTime? _lastCheck;
        private string _checksum;
        private string _filePath;

        public static readonly string FileExtensionLic = "";
        public static readonly string AlternateFileExtension = "";
        public static readonly string LegacyFileExtension = "";

        /// <summary>
        /// The key used to unlock the license
        /// </summary>
        [JsonProperty("LicenseKey")]
        public string LicenseKey { get => _licenseKey; set => _licenseKey = value; }

        /// <summary>
        /// Friendly name of the license product
        /// </summary>
        [JsonProperty("ProductName")]
        public string ProductName { get => _productName; set => _productName = value; }

        /// <summary>
        /// Date outside which the license is no longer valid
        /// </summary>
        [JsonProperty("ExpirationDate")]
        public DateTime? ExpireDate { get => _expireDate; set => _expireDate = value; }

        /// <summary>
        /// Date of last license check to enforce offline license check period
        /// </summary>
        [JsonProperty("LastCheck")]
        public DateTime? LastCheck { get => _lastCheck; set => _lastCheck = value; }

        /// <summary>
        /// Checksum to calculate whether a license has been tampered with
        /// </summary>
        [JsonProperty("Checksum")]
        public string Checksum { get => _checksum; set => _checksum = value; }

        /// <summary>
        /// Path to license file on disk
        /// </summary>
        [JsonIgnore]
        public string FilePath
        {
            get { return _filePath; }
            private set { _filePath = value; }
        }

        /// <summary>
        /// True if a license has been activated and is valid
        /// </summary>
        [JsonIgnore]
        public abstract bool IsValid { get; }

        /// <summary>
        /// Calculates the checksum of the license
        /// </summary>
        /// <returns></returns>
        public abstract string CalcChecksum();

        /// <summary>
        /// Is this a site license or a node-locked license
        /// </summary>
        [JsonIgnore]
        public static bool IsSiteLicense
        { 
            get 
            { 
                // inherit true also finds the attribute on a base class of T. With none present,
                // the type counts as node-locked.
                var attrs = typeof(T).GetCustomAttributes (typeof(IsSiteLicenseAttribute), true);

                if (attrs.Length > 0)
                {
                    return ((IsSiteLicenseAttribute)attrs.First ()).IsSiteLicense;
                }

                return false;
            }
        }
        /// <summary>
        /// File name of the license file to look for in the license file directory
        /// </summary>
        [JsonIgnore]
        public static string LicenseFileName
        { 
            get 
            { 
                var attrs = typeof(T).GetCustomAttributes (typeof(LicenseFileNameAttribute), true);

                if (attrs.Length > 0)
                {
                    return ((LicenseFileNameAttribute)attrs.First ()).LicenseFileName;
                }

                // Without the attribute, every "License" is removed from T's type name, e.g. a
                // class PdfLicense gives "Pdf".
                return typeof(T).Name.Replace("License","");
            }
        }
        /// <summary>
        /// Virtual property to set the license file name suffix
        /// </summary>
        [JsonIgnore]
        public virtual string LicenseFileNameSuffix { get; set; } = "";

        /// <summary>
        /// True if a license has an expiry date in the past
        /// </summary>
        [JsonIgnore]
        public bool IsExpired
        {
            // A null ExpireDate never expires. DateTime comparison ignores Kind, so a local-time
            // ExpireDate is compared as though it were UTC.
            get { return ExpireDate != null && ExpireDate < DateTime.UtcNow; }
        }
        /// <summary>
        /// True  if a license has not been successfully checked for more than 28 days
        /// </summary>
        [JsonIgnore]
        public virtual bool LicenseCheckDue
        {
            // A null LastCheck never makes a check due. A check 30 days ago is due, one 27 days
            // ago is not.
            get { return LastCheck != null && LastCheck < DateTime.UtcNow.AddDays(-28); }
        }

        /// <summary>
        /// Protected constructor to prevent instantation
        /// </summary>
        protected LicenseModel()
        {
        }

        /// <summary>
        /// List all currently activated licenses in the local license directory
        /// </summary>
        /// <returns></returns>
        public static List<T> LoadStoredLicenses()
        {
            var licDirectory = GetLocalLicenseDirectory();

            if (!Directory.Exists(licDirectory))
            {
                Logger.Log($"No license directory found at {licDirectory}", ConsoleColor.DarkYellow);
                return new List<T>();
            }

            //get all files
            var license = new List<T>();
            // Only names ending in LicenseFileName, DirReplacementString and FileExtensionLic are
            // read, the same tail GetLicenseFileName builds. Files of other license types in the
            // shared directory are skipped.
            var files = Directory.GetFiles(licDirectory).Where(f => f.EndsWith($"{LicenseFileName}{DirReplacementString}" + FileExtensionLic)).ToList();

            //loop through all files and deserialize into license objects. Ignore any that aren't valid.
            foreach (var file in files)
            {
                var lic = LoadLicenseFile(file);

                // Unreadable, expired or invalid files are dropped, so the list holds only usable
                // licenses. A missing directory gives an empty list.
                if (lic != null && lic.IsValid)
                {
                    license.Add(lic);
                }
            }

            return license;
        }
        /// <summary>
        /// Activate local license with given key
        /// </summary>
        /// <param name="licenseKey"></param>
        public static T LoadStoredNodeLicense(string licenseKey, string suffix = "")
        {
            // The key fills the product-name slot of the file name. It must equal the ProductName
            // the license was saved under, plus the same suffix.
            var licPath = GetLicenseFilePath(licenseKey, suffix);
            var lic = LoadLicenseFile(licPath);

            if (lic == null)
            {
                return null;
            }

            // Expired licenses were already turned into null by LoadLicenseFile. This branch is
            // reached when the subclass's IsValid rejects it.
            if (!lic.IsValid)
            {
                Logger.Log($"License {LicenseFileName} found and loaded but has since expired", ConsoleColor.DarkYellow);
                return null;
            }

            return lic;
        }

        /// <summary>
        /// Loads a license from file and does basic validation
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static T LoadLicenseFile(string filePath)
        {
            if (!File.Exists(filePath))
            {
                Logger.Log($"Cannot find file {filePath}", ConsoleColor.DarkYellow);
                return null;
            }

            // Site licenses are read as raw bytes through StringTools.FromBytes, others with
            // File.ReadAllText, and each must match the writer Save picks. Either reader returns
            // null on an I/O error, which DeserializeFromString logs and turns into null.
            string decrypted = IsSiteLicense ? LoadTextLicenseFile(filePath) : TxtFileDecrypt(filePath);

            var lic = (LicenseModel<T>)DeserializeFromString(decrypted);
            if (lic == null)
            {
                return null;
            }


            if (lic.IsExpired)
            {
                Logger.Log($"License {LicenseFileName} found and loaded but has since expired", ConsoleColor.DarkYellow);
                return null;
            }
            // FilePath is set only after a successful, unexpired load, so Deactivate deletes the
            // exact file the license came from.
            lic.FilePath = filePath;

            return (T)lic;
        }
        /// <summary>
        /// Saves a license to disk
        /// </summary>
        public void Save()
        {
            if (string.IsNullOrEmpty(ProductName))
                throw new InvalidOperationException($"Failed to save {LicenseFileName} license due to missing value for 'ProductName'");


            // The file name derives from ProductName and LicenseFileNameSuffix. Changing either
            // after a save makes the next Save write a different file and leave the old one in
            // place.
            var filePath = GetLicenseFilePath(ProductName, LicenseFileNameSuffix);
            Save(filePath);
        }
        /// <summary>
        /// Saves a license file to given path
        /// </summary>
        /// <param name="filePath"></param>
        public void Save(string filePath)
        {
            if (string.IsNullOrEmpty(ProductName))
            {
                Logger.Log("Failed to save license - No product name.", ConsoleColor.DarkYellow);
                throw new InvalidOperationException($"Failed to save {LicenseFileName} license due missing value for {nameof(ProductName)}");
            }
                

            // LastCheck is stamped before the checksum is computed, and both before serializing.
            // The written JSON then carries a checksum over the current values and restarts the
            // 28-day window.
            LastCheck = DateTime.UtcNow;
            Checksum = CalcChecksum();

            var serializedValue = SerializeToString();

            // Write failures are logged inside the helpers and never thrown, and FilePath is
            // updated either way.
            if (IsSiteLicense)
            {
                SaveTextLicenseFile(serializedValue, filePath);
                FilePath = filePath;
            }
            else
            {
                TxtFileEncrypt(serializedValue, filePath);
                FilePath = filePath;
            }

        }
        /// <summary>
        /// Deserializes a license from a JSON string
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static T DeserializeFromString(string str)
        {
            if (str == null)
            {
                Logger.Log($"Error loading {LicenseFileName} license from file", ConsoleColor.DarkYellow);
                return null;
            }
            LicenseModel<T> lm = null;
            try
            {
                 // Any Json.NET exception becomes a logged null, and the JSON text "null" also
                 // yields null.
                 lm = JsonConvert.DeserializeObject<T>(str);
            }
            catch (Exception ex)
            {
                Logger.Log($"Error initializing {LicenseFileName} license: {ex.Message}", ConsoleColor.DarkYellow);
                return null;
            }

            return (T)lm;
        }
        /// <summary>
        /// Serializes a license to a JSON string
        /// </summary>
        /// <returns></returns>
        public string SerializeToString()
        {
            // The runtime type is serialized, so subclass properties are included while JsonIgnore
            // members such as FilePath and IsValid are left out.
            var serializedValue = JsonConvert.SerializeObject(this, Formatting.None);
            return serializedValue;
        }
        /// <summary>
        /// Deletes all license files
        /// </summary>
        public static void DeleteAllLicenses()
        {
            // Unlike DeleteLocalLicenses, this removes every file in the directory, whatever
            // license type or name it has.
            var licDirectory = GetLocalLicenseDirectory();

            if (!Directory.Exists(licDirectory))
            {
                Logger.Log($"Local license directory {licDirectory} does not exist. Not deleting any licenses.", ConsoleColor.DarkYellow);
                return;
            }

            //get all files
            var files = Directory.GetFiles(licDirectory);

            foreach (var item in files)
            {
                try
                {
                    // A failed delete is logged and the remaining files are still attempted.
                    File.Delete(item);
                }
                catch (Exception exception)
                {
                    Logger.Log($"Could not delete {item} - {exception.Message}", ConsoleColor.DarkYellow);
                }
            }
        }
        /// <summary>
        /// Deletes all licenses with file names conforming to this license type
        /// </summary>
        public static void DeleteLocalLicenses()
        {
            var licDirectory = GetLocalLicenseDirectory();

            if (!Directory.Exists(licDirectory))
            {
                Logger.Log($"Local license directory {licDirectory} does not exist. Not deleting any licenses.", ConsoleColor.DarkYellow);
                return;
            }

            //get all files
            var files = Directory.GetFiles(licDirectory);

            foreach (var item in files)
            {
                try
                {
                    // Uses the same name filter as LoadStoredLicenses. The File.Exists check skips
                    // entries removed since the listing.
                    if ((File.Exists(item)) && item.EndsWith($"{LicenseFileName}{DirReplacementString}" + FileExtensionLic))
                        File.Delete(item);
                }
                catch (Exception exception)
                {
                    Logger.Log($"Could not delete {item} - {exception.Message}", ConsoleColor.DarkYellow);
                    continue;
                }
            }
        }
        /// <summary>
        /// Deletes a local license matching the given product name
        /// </summary>
        /// <param name="productName"></param>
        /// <param name="suffix"></param>
        public static void DeleteLocalLicense(string productName, string suffix = "")
        {
            if (string.IsNullOrEmpty(productName))
            {
                Logger.Log($"Cannot delete license with missing values", ConsoleColor.DarkYellow);
                return;
            }

            //build path
            var filePath = GetLicenseFilePath(productName, suffix);

            //bail when file doesn't exist
            if (!File.Exists(filePath))
            {
                Logger.Log($"Cannot delete file {filePath} as it doesn't exist", ConsoleColor.DarkYellow);
                return;
            }

            try
            {
                File.Delete(filePath);
            }
            catch (Exception exception)
            {
                Logger.Log($"Could not delete {filePath} - {exception.Message}", ConsoleColor.DarkYellow);
            }
        }
        /// <summary>
        /// Deactivates the current license by deleting the license file
        /// </summary>
        public void Deactivate()
        {
            // FilePath is set only by a successful load or save through this object. A newly built
            // instance logs and returns here.
            if (string.IsNullOrEmpty(FilePath))
            {
                Logger.Log($"Cannot deactivate license due to missing value for 'FilePath'", ConsoleColor.DarkYellow);
                return;
            }

            if (!File.Exists(FilePath))
            {
                Logger.Log($"Cannot delete file {FilePath} as it doesn't exist", ConsoleColor.DarkYellow);
                return;
            }

            try
            {
                File.Delete(FilePath);
            }
            catch (Exception exception)
            {
                Logger.Log($"Could not delete {FilePath} - {exception.Message}", ConsoleColor.DarkYellow);
            }
        }

        /// <summary>
        /// Get local license directory path
        /// </summary>
        /// <returns>Local license directory</returns>
        private static string GetLocalLicenseDirectory()
        {
            return StringTools.GetLocalDataDirectory(LicenseDirectoryName);
        }
        /// <summary>
        /// Create the file name for a license
        /// </summary>
        /// <param name="productName"></param>
        /// <param name="suffix"></param>
        /// <returns></returns>
        private static string GetLicenseFileName(string productName, string suffix)
        {
            // With suffix "x" the name is "x", separator, product, separator, LicenseFileName,
            // separator, extension. Without a suffix the leading "x" and separator are omitted,
            // and a null product falls back to UnknownProductName.
            var root = string.IsNullOrEmpty(suffix) ? "" : suffix + DirReplacementString;
            return root + (productName ?? UnknownProductName) + DirReplacementString + LicenseFileName + DirReplacementString + FileExtensionLic;
        }
        /// <summary>
        /// Gets the license file path
        /// </summary>
        /// <param name="productName"></param>
        /// <param name="suffix"></param>
        /// <returns></returns>
        private static string GetLicenseFilePath(string productName, string suffix)
        {
            var licDIr = GetLocalLicenseDirectory();
            var filename = GetLicenseFileName(productName, suffix);
            return Path.Combine(licDIr, filename);
        }
        /// <summary>
        /// Gets the file path of this license
        /// </summary>
        /// <returns></returns>
        public string GetLicenseFilePath()
        {
            return GetLicenseFilePath(ProductName, LicenseFileNameSuffix);
        }
        /// <summary>
        /// Loads a site license from file
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private static string LoadTextLicenseFile(string filePath)
        {
            try
            {
                // FileMode.Open throws for a missing file, which is caught and logged, and null is
                // returned.
                using var stream = new FileStream(filePath, FileMode.Open);
                var bytes = new byte[stream.Length];
                stream.Read(bytes, 0, bytes.Length);
                return StringTools.FromBytes(bytes);
            }
            catch (Exception exception)
            {
                Logger.Log($"Error loading {LicenseFileName} license from file. {exception.Message}", ConsoleColor.DarkYellow);
            }
            return null;
        }
        /// <summary>
        /// Loads a node locked license from file
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private static string TxtFileDecrypt(string filePath)
        {
            try
            {
                return File.ReadAllText(filePath);
            }
            catch (Exception exception)
            {
                Logger.Log($"Error reading {LicenseFileName} from file. {exception.Message}", ConsoleColor.DarkYellow);
            }

            return null;
        }
        /// <summary>
        /// Saves a site license file to disk
        /// </summary>
        /// <param name="serializedValue"></param>
        /// <param name="filePath"></param>
        private static void SaveTextLicenseFile(string serializedValue, string filePath)
        {
            byte[] bytes = StringTools.ToBytes(serializedValue);
            try
            {
                // FileMode.Create truncates an existing file before writing.
                using var stream = new FileStream(filePath, FileMode.Create);
                stream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception exception)
            {
                Logger.Log($"Error saving {LicenseFileName} license to file {filePath}. {exception.Message}", ConsoleColor.DarkYellow);
            }
        }
        /// <summary>
        /// Saves a node locked license to disk
        /// </summary>
        /// <param name="encryptedText"></param>
        /// <param name="filePath"></param>
        private void TxtFileEncrypt(string encryptedText, string filePath)
        {
            try
            {
                // WriteAllText replaces any existing content of the file.
                File.WriteAllText(filePath, encryptedText);
            }
            catch (Exception exception)
            {
                Logger.Log($"Error saving {LicenseFileName} license to file {filePath}. {exception.Message}", ConsoleColor.DarkYellow);
            }
        }
    }
}
