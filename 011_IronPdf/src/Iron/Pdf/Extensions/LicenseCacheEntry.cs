/*
 * Stores license records as JSON files in one cache directory, one file per product name, scope
 * and entry type. Derived classes pass themselves as T, so the static loaders return the concrete
 * type. Saving stamps LastCheck and Checksum and serializes with Newtonsoft.Json. It then writes
 * plain text or bytes converted by rsqcrq, as the EncryptedLicenseAttribute on T decides. Loading
 * reverses that path and drops expired records, and Load and LoadAll also drop invalid ones. Read,
 * parse and delete failures are logged and become null results or skipped files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Derived classes must declare themselves as class X : LicenseCacheEntry&lt;X&gt;, so the static
/// members read X's attributes and return X.
/// </summary>
internal abstract class LicenseCacheEntry<T> where T : LicenseCacheEntry<T>
{
    /// <summary>
    /// Being a static field of a generic type, each closed type T has its own copy; it ends every
    /// name GetFileName builds.
    /// </summary>
    public static readonly string FileExtension = rsqcth.oykqsf(157628);

    public static readonly string ExtraSuffix = rsqcth.oykqsf(157300);

    public static readonly string OtherSuffix = rsqcth.oykqsf(157307);

    private string licenseKey;

    private string productName;

    private DateTime? expirationDate;

    private DateTime? lastCheck;

    private string checksum;

    private string filePath;

    private string scope = "";

    [JsonProperty("LicenseKey")]
    public string LicenseKey
    {
        get
        {
            return licenseKey;
        }
        set
        {
            licenseKey = value;
        }
    }

    [JsonProperty("ProductName")]
    public string ProductName
    {
        get
        {
            return productName;
        }
        set
        {
            productName = value;
        }
    }

    [JsonProperty("ExpirationDate")]
    public DateTime? ExpirationDate
    {
        get
        {
            return expirationDate;
        }
        set
        {
            expirationDate = value;
        }
    }

    [JsonProperty("LastCheck")]
    public DateTime? LastCheck
    {
        get
        {
            return lastCheck;
        }
        set
        {
            lastCheck = value;
        }
    }

    [JsonProperty("Checksum")]
    public string Checksum
    {
        get
        {
            return checksum;
        }
        set
        {
            checksum = value;
        }
    }

    /// <summary>
    /// Assigned by LoadFromFile and SaveTo to the file last read or written; Remove deletes that
    /// file, so an entry never loaded or saved has nothing to remove.
    /// </summary>
    [JsonProperty]
    public string FilePath
    {
        get
        {
            return filePath;
        }
        private set
        {
            filePath = value;
        }
    }

    [JsonProperty]
    public virtual string Scope
    {
        get
        {
            return scope;
        }
        set
        {
            scope = value;
        }
    }

    /// <summary>
    /// Load and LoadAll drop entries for which this is false; LoadFromFile does not check it.
    /// </summary>
    [JsonProperty]
    public abstract bool IsValid { get; }

    /// <summary>
    /// Looks up T's attribute on every call and falls back to rsqcti.oykqsi(1) when there is none.
    /// The one flag picks both the reader in LoadFromFile and the writer in SaveTo, so changing it
    /// on a type leaves existing files in the other format.
    /// </summary>
    [JsonProperty]
    public static bool IsEncrypted
    {
        get
        {
            object[] customAttributes = typeof(T).GetCustomAttributes(typeof(EncryptedLicenseAttribute), rsqcti.oykqsi(0) != 0);
            if (customAttributes.Length != 0)
            {
                return ((EncryptedLicenseAttribute)customAttributes.First()).Encrypted;
            }
            return rsqcti.oykqsi(1) != 0;
        }
    }

    /// <summary>
    /// Embedded in every file name and matched by LoadAll and DeleteAllOfType to pick a type's
    /// files. Without LicenseTypeNameAttribute it is T's class name with every occurrence of a
    /// fixed substring removed.
    /// </summary>
    [JsonProperty]
    public static string TypeName
    {
        get
        {
            object[] customAttributes = typeof(T).GetCustomAttributes(typeof(LicenseTypeNameAttribute), rsqcti.oykqsi(0) != 0);
            if (customAttributes.Length == 0)
            {
                return typeof(T).Name.Replace(rsqcth.oykqsf(161536), "");
            }
            return ((LicenseTypeNameAttribute)customAttributes.First()).Name;
        }
    }

    /// <summary>
    /// Compares ExpirationDate with the current UTC time. DateTime comparison ignores Kind, so a
    /// stored local time is treated as UTC. With no date, the result comes from rsqcti.oykqsi(1).
    /// </summary>
    [JsonProperty]
    public bool IsExpired
    {
        get
        {
            DateTime? dateTime = ExpirationDate;
            DateTime utcNow = DateTime.UtcNow;
            if (dateTime.HasValue)
            {
                return dateTime.GetValueOrDefault() < utcNow;
            }
            return rsqcti.oykqsi(1) != 0;
        }
    }

    /// <summary>
    /// True when LastCheck lies before the current UTC time shifted by rsqcti.oykqsl(95) days; with
    /// no LastCheck the result comes from rsqcti.oykqsi(1).
    /// </summary>
    [JsonProperty]
    public virtual bool NeedsRecheck
    {
        get
        {
            DateTime? dateTime = LastCheck;
            DateTime dateTime2 = DateTime.UtcNow.AddDays(rsqcti.oykqsl(95));
            if (dateTime.HasValue)
            {
                return dateTime.GetValueOrDefault() < dateTime2;
            }
            return rsqcti.oykqsi(1) != 0;
        }
    }

    public abstract string ComputeChecksum();

    /// <summary>
    /// Returns an empty list when the directory is missing. Files matching TypeName, a fixed string
    /// and FileExtension are loaded; those LoadFromFile returns as null (missing, unreadable,
    /// unparsable, expired) or that are invalid are skipped.
    /// </summary>
    public static List<T> LoadAll()
    {
        IronSoftware.Logger.Log(rsqcth.oykqsf(161544) + TypeName + rsqcth.oykqsf(161749), (ConsoleColor)rsqcti.oykqsi(7));
        string text = GetCacheDirectory();
        if (!Directory.Exists(text))
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(161756) + text + rsqcth.oykqsf(161679), (ConsoleColor)rsqcti.oykqsi(7));
            return new List<T>();
        }
        List<T> list = new List<T>();
        List<string> list2 = (from f in Directory.GetFiles(text)
            where f.EndsWith(TypeName + rsqcth.oykqsf(157417) + FileExtension)
            select f).ToList();
        foreach (string item in list2)
        {
            T val = LoadFromFile(item);
            if (val != null && val.IsValid)
            {
                list.Add(val);
            }
        }
        IronSoftware.Logger.Log(string.Format(rsqcth.oykqsf(161708), list.Count, TypeName) + string.Format(rsqcth.oykqsf(161367), list2.Count), (ConsoleColor)rsqcti.oykqsi(7));
        return list;
    }

    /// <summary>
    /// Reads the path Save builds from ProductName and Scope, and returns null when that file is
    /// missing, unreadable, expired or invalid.
    /// </summary>
    public static T Load(string name, string scope = "")
    {
        IronSoftware.Logger.Log(rsqcth.oykqsf(161382) + TypeName + rsqcth.oykqsf(161284), (ConsoleColor)rsqcti.oykqsi(7));
        string path = BuildFilePath(name, scope);
        T val = LoadFromFile(path);
        if (val == null)
        {
            return null;
        }
        if (!val.IsValid)
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(161292) + TypeName + rsqcth.oykqsf(161304), (ConsoleColor)rsqcti.oykqsi(7));
            return null;
        }
        IronSoftware.Logger.Log(rsqcth.oykqsf(161292) + TypeName + rsqcth.oykqsf(161333), (ConsoleColor)rsqcti.oykqsi(7));
        return val;
    }

    /// <summary>
    /// Expired entries give null, but their file stays on disk.
    /// </summary>
    public static T LoadFromFile(string path)
    {
        if (!File.Exists(path))
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(161511) + TypeName + rsqcth.oykqsf(161513), (ConsoleColor)rsqcti.oykqsi(7));
            return null;
        }
        string text = (IsEncrypted ? ReadEncrypted(path) : ReadPlain(path));
        LicenseCacheEntry<T> obj = (LicenseCacheEntry<T>)(object)Deserialize(text);
        if (obj == null)
        {
            return null;
        }
        if (obj.IsExpired)
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(161511) + TypeName + rsqcth.oykqsf(161421), (ConsoleColor)rsqcti.oykqsi(7));
            return null;
        }
        // Overwrites any FilePath stored in the JSON, so Remove targets the file actually read.
        obj.FilePath = path;
        return (T)(object)obj;
    }

    /// <summary>
    /// Writes where Load(ProductName, Scope) looks; a null or empty ProductName throws
    /// InvalidOperationException before anything is written.
    /// </summary>
    public void Save()
    {
        IronSoftware.Logger.Log(rsqcth.oykqsf(161469) + TypeName + rsqcth.oykqsf(160085), (ConsoleColor)rsqcti.oykqsi(7));
        if (string.IsNullOrEmpty(ProductName))
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(160101) + TypeName + rsqcth.oykqsf(160228), (ConsoleColor)rsqcti.oykqsi(7));
            throw new InvalidOperationException(rsqcth.oykqsf(160101) + TypeName + rsqcth.oykqsf(160230));
        }
        string path = BuildFilePath(ProductName, Scope);
        SaveTo(path);
    }

    /// <summary>
    /// Writes to any path but still requires ProductName; LastCheck, Checksum and FilePath on this
    /// entry change.
    /// </summary>
    public void SaveTo(string path)
    {
        IronSoftware.Logger.Log(rsqcth.oykqsf(160190) + TypeName + rsqcth.oykqsf(159761), (ConsoleColor)rsqcti.oykqsi(7));
        if (string.IsNullOrEmpty(ProductName))
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(159880), (ConsoleColor)rsqcti.oykqsi(7));
            throw new InvalidOperationException(rsqcth.oykqsf(160529) + TypeName + rsqcth.oykqsf(160568));
        }
        // LastCheck is set first so ComputeChecksum sees the new value, and both are set before
        // Serialize so they reach the JSON.
        LastCheck = DateTime.UtcNow;
        Checksum = ComputeChecksum();
        string text = Serialize();
        if (IsEncrypted)
        {
            WriteEncrypted(text, path);
            FilePath = path;
        }
        else
        {
            WritePlain(text, path);
            FilePath = path;
        }
    }

    /// <summary>
    /// Returns null for null input, which the readers produce on failure, and for any exception
    /// thrown while parsing; the message is only logged.
    /// </summary>
    public static T Deserialize(string json)
    {
        IronSoftware.Logger.Log(rsqcth.oykqsf(160683) + TypeName + rsqcth.oykqsf(160287), (ConsoleColor)rsqcti.oykqsi(7));
        if (json == null)
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(160310) + TypeName + rsqcth.oykqsf(160462), (ConsoleColor)rsqcti.oykqsi(7));
            return null;
        }
        try
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
        catch (Exception ex)
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(160310) + TypeName + rsqcth.oykqsf(160445) + ex.Message + rsqcth.oykqsf(159010), (ConsoleColor)rsqcti.oykqsi(7));
            return null;
        }
    }

    /// <summary>
    /// Getter-only properties marked JsonProperty, such as IsValid, IsExpired and NeedsRecheck, are
    /// written as computed at save time; on load they are recomputed, not set.
    /// </summary>
    public string Serialize()
    {
        IronSoftware.Logger.Log(rsqcth.oykqsf(159020) + TypeName + rsqcth.oykqsf(159126), (ConsoleColor)rsqcti.oykqsi(7));
        return JsonConvert.SerializeObject((object)this, Formatting.None);
    }

    /// <summary>
    /// Deletes every file in the cache directory whatever its type; a file that fails is logged and
    /// the loop continues.
    /// </summary>
    public static void DeleteAllFiles()
    {
        IronSoftware.Logger.Log(rsqcth.oykqsf(159151), (ConsoleColor)rsqcti.oykqsi(7));
        string text = GetCacheDirectory();
        if (!Directory.Exists(text))
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(158757) + text + rsqcth.oykqsf(158775), (ConsoleColor)rsqcti.oykqsi(7));
            return;
        }
        string[] files = Directory.GetFiles(text);
        foreach (string text2 in files)
        {
            try
            {
                File.Delete(text2);
                IronSoftware.Logger.Log(rsqcth.oykqsf(158870) + text2 + rsqcth.oykqsf(158872), (ConsoleColor)rsqcti.oykqsi(7));
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log(rsqcth.oykqsf(158874) + text2 + rsqcth.oykqsf(159496) + ex.Message + rsqcth.oykqsf(158872), (ConsoleColor)rsqcti.oykqsi(7));
            }
        }
    }

    /// <summary>
    /// Deletes only files ending with TypeName, a fixed string and FileExtension; per-file failures
    /// are logged and skipped.
    /// </summary>
    public static void DeleteAllOfType()
    {
        IronSoftware.Logger.Log(rsqcth.oykqsf(159523) + TypeName + rsqcth.oykqsf(159693), (ConsoleColor)rsqcti.oykqsi(7));
        string text = GetCacheDirectory();
        if (!Directory.Exists(text))
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(159701) + text + rsqcth.oykqsf(159719), (ConsoleColor)rsqcti.oykqsi(7));
            return;
        }
        string[] files = Directory.GetFiles(text);
        foreach (string text2 in files)
        {
            try
            {
                if (File.Exists(text2) && text2.EndsWith(TypeName + rsqcth.oykqsf(159734) + FileExtension))
                {
                    File.Delete(text2);
                    IronSoftware.Logger.Log(rsqcth.oykqsf(159646) + text2 + rsqcth.oykqsf(159336), (ConsoleColor)rsqcti.oykqsi(7));
                }
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log(rsqcth.oykqsf(159432) + text2 + rsqcth.oykqsf(159470) + ex.Message + rsqcth.oykqsf(159336), (ConsoleColor)rsqcti.oykqsi(7));
            }
        }
    }

    /// <summary>
    /// A null or empty name returns at once, so the default name GetFileName uses for null is never
    /// deleted through this method.
    /// </summary>
    public static void Delete(string name, string scope = "")
    {
        IronSoftware.Logger.Log(rsqcth.oykqsf(159395) + TypeName + rsqcth.oykqsf(158026) + name + rsqcth.oykqsf(158040), (ConsoleColor)rsqcti.oykqsi(7));
        if (string.IsNullOrEmpty(name))
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(157988) + TypeName + rsqcth.oykqsf(158187), (ConsoleColor)rsqcti.oykqsi(7));
            return;
        }
        string text = BuildFilePath(name, scope);
        if (!File.Exists(text))
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(158114) + text + rsqcth.oykqsf(157792), (ConsoleColor)rsqcti.oykqsi(7));
            return;
        }
        try
        {
            File.Delete(text);
            IronSoftware.Logger.Log(rsqcth.oykqsf(157811) + text + rsqcth.oykqsf(158040), (ConsoleColor)rsqcti.oykqsi(7));
        }
        catch (Exception ex)
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(157701) + text + rsqcth.oykqsf(157888) + ex.Message + rsqcth.oykqsf(158040), (ConsoleColor)rsqcti.oykqsi(7));
        }
    }

    /// <summary>
    /// Returns quietly when FilePath is empty or its file is gone, and logs delete errors instead
    /// of throwing.
    /// </summary>
    public void Remove()
    {
        IronSoftware.Logger.Log(rsqcth.oykqsf(157915) + TypeName + rsqcth.oykqsf(157835) + FilePath + rsqcth.oykqsf(157848), (ConsoleColor)rsqcti.oykqsi(7));
        if (string.IsNullOrEmpty(FilePath))
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(157850), (ConsoleColor)rsqcti.oykqsi(7));
            return;
        }
        if (!File.Exists(FilePath))
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(158563) + FilePath + rsqcth.oykqsf(158582), (ConsoleColor)rsqcti.oykqsi(7));
            return;
        }
        try
        {
            File.Delete(FilePath);
            IronSoftware.Logger.Log(rsqcth.oykqsf(158465) + FilePath + rsqcth.oykqsf(157848), (ConsoleColor)rsqcti.oykqsi(7));
        }
        catch (Exception ex)
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(158514) + FilePath + rsqcth.oykqsf(158707) + ex.Message + rsqcth.oykqsf(157848), (ConsoleColor)rsqcti.oykqsi(7));
        }
    }

    /// <summary>
    /// Recomputed by rsqcrq.pwkkmq on every call; nothing here creates the directory.
    /// </summary>
    private static string GetCacheDirectory()
    {
        return rsqcrq.pwkkmq(rsqcth.oykqsf(158602));
    }

    /// <summary>
    /// With one fixed separator SEP, scope "s" and name "n" give
    /// "s"+SEP+"n"+SEP+TypeName+SEP+FileExtension. An empty scope drops "s"+SEP, a null name
    /// becomes a fixed default, and an empty name stays empty.
    /// </summary>
    private static string GetFileName(string name, string scope)
    {
        return (string.IsNullOrEmpty(scope) ? "" : (scope + rsqcth.oykqsf(158641))) + (name ?? rsqcth.oykqsf(158316)) + rsqcth.oykqsf(158641) + TypeName + rsqcth.oykqsf(158641) + FileExtension;
    }

    /// <summary>
    /// The path Save writes to, computed without touching the disk; it may differ from FilePath
    /// after SaveTo or LoadFromFile with another path.
    /// </summary>
    public string GetFilePath()
    {
        return BuildFilePath(ProductName, Scope);
    }

    private static string BuildFilePath(string name, string scope)
    {
        IronSoftware.Logger.Log(rsqcth.oykqsf(158324) + TypeName + rsqcth.oykqsf(158328) + name + rsqcth.oykqsf(158224), (ConsoleColor)rsqcti.oykqsi(7));
        string path = GetCacheDirectory();
        string path2 = GetFileName(name, scope);
        string text = Path.Combine(path, path2);
        IronSoftware.Logger.Log(rsqcth.oykqsf(158224) + TypeName + rsqcth.oykqsf(158226) + text + rsqcth.oykqsf(158224), (ConsoleColor)rsqcti.oykqsi(7));
        return text;
    }

    /// <summary>
    /// Reads the file into a buffer sized to its length and converts the bytes back to text with
    /// rsqcrq.pwkkmz; any exception is logged and yields null.
    /// </summary>
    private static string ReadEncrypted(string path)
    {
        IronSoftware.Logger.Log(rsqcth.oykqsf(158261) + TypeName + rsqcth.oykqsf(158410), (ConsoleColor)rsqcti.oykqsi(7));
        try
        {
            using FileStream fileStream = new FileStream(path, FileMode.Open);
            byte[] array = new byte[fileStream.Length];
            fileStream.Read(array, 0, array.Length);
            return rsqcrq.pwkkmz(array);
        }
        catch (Exception ex)
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(158425) + TypeName + rsqcth.oykqsf(158440) + ex.Message + rsqcth.oykqsf(158387), (ConsoleColor)rsqcti.oykqsi(7));
        }
        return null;
    }

    private static string ReadPlain(string path)
    {
        IronSoftware.Logger.Log(rsqcth.oykqsf(157014) + TypeName + rsqcth.oykqsf(157046), (ConsoleColor)rsqcti.oykqsi(7));
        try
        {
            return File.ReadAllText(path);
        }
        catch (Exception ex)
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(156988) + TypeName + rsqcth.oykqsf(157161) + ex.Message + rsqcth.oykqsf(156782), (ConsoleColor)rsqcti.oykqsi(7));
        }
        return null;
    }

    /// <summary>
    /// rsqcrq.pwkkmx runs outside the try, so its exceptions reach the caller, while stream errors
    /// are only logged; FileMode.Create replaces an existing file.
    /// </summary>
    private static void WriteEncrypted(string content, string path)
    {
        IronSoftware.Logger.Log(rsqcth.oykqsf(156776) + path + rsqcth.oykqsf(156701), (ConsoleColor)rsqcti.oykqsi(7));
        byte[] bytes = rsqcrq.pwkkmx(content);
        try
        {
            using FileStream fileStream = new FileStream(path, FileMode.Create);
            fileStream.Write(bytes, 0, bytes.Length);
            IronSoftware.Logger.Log(rsqcth.oykqsf(156707) + TypeName + rsqcth.oykqsf(156824), (ConsoleColor)rsqcti.oykqsi(7));
        }
        catch (Exception ex)
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(156847) + path + rsqcth.oykqsf(157533) + ex.Message + rsqcth.oykqsf(156701), (ConsoleColor)rsqcti.oykqsi(7));
        }
    }

    /// <summary>
    /// Replaces any existing file; exceptions are logged, not rethrown, so SaveTo returns normally.
    /// </summary>
    private void WritePlain(string content, string path)
    {
        try
        {
            File.WriteAllText(path, content);
            IronSoftware.Logger.Log(rsqcth.oykqsf(157466) + TypeName + rsqcth.oykqsf(157637), (ConsoleColor)rsqcti.oykqsi(7));
        }
        catch (Exception ex)
        {
            IronSoftware.Logger.Log(rsqcth.oykqsf(157640) + path + rsqcth.oykqsf(157595) + ex.Message + rsqcth.oykqsf(157618), (ConsoleColor)rsqcti.oykqsi(7));
        }
    }
}
