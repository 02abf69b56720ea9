/*
 * Collects values that describe the application, runtime and machine, such as a hashed application
 * id, the library version, the runtime kind and version, the OS version, culture, debugger state,
 * a machine id and bitness. Most getters compute their value on first read inside a try/catch,
 * store it in a static cache field, and return a constant string when the computation throws.
 * AppId can append MachineId to the entry assembly's file name before passing it through Hash.
 * AnalyticsEnabled and Product are evaluated on every read and are not cached.
 */
using System;
namespace IronPdf.Extensions
{
    internal static class AnalyticsEnvironment
    {
        /// <summary>
        /// A cache field counts as empty while it is null or whitespace, so a getter whose result
        /// is blank computes it again on every read. No lock guards these fields.
        /// </summary>
        private static string cachedBitness;
        private static string cachedVersion;
        private static string cachedRuntime;
        private static string cachedOsVersion;
        private static string cachedCulture;
        private static string cachedAppId;
        private static string cachedPlatform;
        private static string cachedDebugMode;
        private static string cachedMachineId;
        /// <summary>
        /// Prefers the entry assembly's GuidAttribute and hashes the string form of that GUID. If
        /// there is no such attribute, it hashes the entry assembly's file name. An exception
        /// outside the inner try blocks, for example when GetEntryAssembly returns null, stores a
        /// constant fallback, and that fallback is then cached like a real id.
        /// </summary>
        private static string AppId
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(cachedAppId))
                {
                    return cachedAppId;
                }
                try
                {
                    try
                    {
                        var guid = Guid.Empty;
                        var guidAttributes = System.Reflection.Assembly.GetEntryAssembly().GetCustomAttributes(typeof(System.Runtime.InteropServices.GuidAttribute), true);
                        if (guidAttributes.Length > 0)
                        {
                            guid = new Guid(((System.Runtime.InteropServices.GuidAttribute)guidAttributes[0]).Value);
                            cachedAppId = Hash(guid.ToString());
                            return cachedAppId;
                        }
                    }
                    catch
                    {
                    }
                    var entryAssemblyFileName = System.IO.Path.GetFileName(System.Reflection.Assembly.GetEntryAssembly().Location);
                    try
                    {
                        var firstPattern = new System.Text.RegularExpressions.Regex(esyylf.vnctqi(12634));
                        var secondPattern = new System.Text.RegularExpressions.Regex(esyylf.vnctqi(12671));
                        // On a match with either pattern, a separator and MachineId are appended,
                        // so the hash then differs between machines that share the same file name.
                        // A throw anywhere in this block leaves the bare name.
                        if (firstPattern.IsMatch(entryAssemblyFileName) || secondPattern.IsMatch(entryAssemblyFileName))
                        {
                            // The results of these two calls are discarded. If either call throws,
                            // the catch below skips the append.
                            System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();
                            System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                            entryAssemblyFileName = entryAssemblyFileName + esyylf.vnctqi(12567) + MachineId;
                        }
                    }
                    catch
                    {
                    }
                    cachedAppId = Hash(entryAssemblyFileName);
                    return cachedAppId;
                }
                catch
                {
                    cachedAppId = esyylf.vnctqi(12562);
                    return cachedAppId;
                }
            }
        }
        /// <summary>
        /// Only a successful read of the version is cached. The fallback is returned without being
        /// stored, so a later read tries again.
        /// </summary>
        internal static string Version
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(cachedVersion))
                {
                    return cachedVersion;
                }
                try
                {
                    return cachedVersion = IronPdf.Installation.xgasyl().GetName().Version.ToString();
                }
                catch
                {
                    return esyylf.vnctqi(12570);
                }
            }
        }
        /// <summary>
        /// True only when License.xjbjch() returns false and SendAnonymousAnalyticsAndCrashData is
        /// true.
        /// </summary>
        internal static bool AnalyticsEnabled
        {
            get
            {
                return !IronPdf.License.xjbjch() && IronPdf.Installation.SendAnonymousAnalyticsAndCrashData;
            }
        }
        /// <summary>
        /// Probes two type names with Type.GetType, which returns null for a name it cannot find.
        /// The cases both present, only the first and only the second each select a different
        /// string, and neither present keeps the initial value. The exception fallback is not
        /// cached.
        /// </summary>
        internal static string RuntimePlatform
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(cachedPlatform))
                {
                    return cachedPlatform;
                }
                try
                {
                    var type = esyylf.vnctqi(12544);
                    var hasFirstRuntime = Type.GetType(esyylf.vnctqi(12552)) != null;
                    var hasSecondRuntime = Type.GetType(esyylf.vnctqi(14018)) != null;
                    if (hasFirstRuntime && hasSecondRuntime)
                    {
                        type = esyylf.vnctqi(13977);
                    }
                    else
                    {
                        if (hasFirstRuntime)
                        {
                            type = esyylf.vnctqi(13966);
                        }
                        else
                        {
                            if (hasSecondRuntime)
                            {
                                type = esyylf.vnctqi(14007);
                            }
                        }
                    }
                    cachedPlatform = type;
                    return cachedPlatform;
                }
                catch
                {
                    return esyylf.vnctqi(14013);
                }
            }
        }
        public static string Product
        {
            get
            {
                return esyylf.vnctqi(13892);
            }
        }
        public static string OsVersion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(cachedOsVersion))
                {
                    return cachedOsVersion;
                }
                try
                {
                    cachedOsVersion = System.Environment.OSVersion.ToString();
                }
                catch
                {
                    // Unlike Version, this failure value is cached, so a failed read is not
                    // retried.
                    cachedOsVersion = esyylf.vnctqi(13899);
                }
                return cachedOsVersion;
            }
        }
        /// <summary>
        /// If the type probe throws, the catch returns a fallback. The cache already holds the
        /// first formatted string, though, and later reads return that string.
        /// </summary>
        public static string RuntimeVersion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(cachedRuntime))
                {
                    return cachedRuntime;
                }
                try
                {
                    cachedRuntime = string.Format(esyylf.vnctqi(13937), System.Environment.Version);
                    if (Type.GetType(esyylf.vnctqi(13925)) != null)
                    {
                        cachedRuntime = string.Format(esyylf.vnctqi(13930), System.Environment.Version);
                    }
                    else
                    {
                        cachedRuntime = esyylf.vnctqi(13843) + System.Environment.Version.ToString();
                    }
                    return cachedRuntime;
                }
                catch
                {
                    return esyylf.vnctqi(13829);
                }
            }
        }
        /// <summary>
        /// Uses the UI culture chosen when the OS was installed, not the current thread's culture.
        /// The invariant culture's Name is empty, so in that case the value is never cached.
        /// </summary>
        public static string Culture
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(cachedCulture))
                {
                    return cachedCulture;
                }
                try
                {
                    cachedCulture = System.Globalization.CultureInfo.InstalledUICulture.Name;
                }
                catch
                {
                    cachedCulture = esyylf.vnctqi(13827);
                }
                return cachedCulture;
            }
        }
        /// <summary>
        /// Captures the debugger state at the first read only. Attaching or detaching a debugger
        /// later does not change the cached value.
        /// </summary>
        public static string DebugMode
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(cachedDebugMode))
                {
                    return cachedDebugMode;
                }
                try
                {
                    cachedDebugMode = System.Diagnostics.Debugger.IsAttached ? esyylf.vnctqi(13884) : esyylf.vnctqi(13833);
                }
                catch
                {
                    cachedDebugMode = esyylf.vnctqi(13856);
                }
                return cachedDebugMode;
            }
        }
        /// <summary>
        /// Stores a prefix plus the host name, using esyxxk.ocquyz().Name when the host name is
        /// blank. It then appends the physical address of the first network interface only, because
        /// the loop breaks after one pass. If anything throws, even after the host part was stored,
        /// the cache is overwritten with a constant fallback.
        /// </summary>
        public static string MachineId
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(cachedMachineId))
                {
                    return cachedMachineId;
                }
                try
                {
                    var properties = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();
                    var nics = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                    var hostName = properties.HostName;
                    if (string.IsNullOrWhiteSpace(hostName))
                    {
                        hostName = esyxxk.ocquyz().Name;
                    }
                    cachedMachineId = esyylf.vnctqi(13870) + hostName;
                    for (var i = 0; i < nics.Length; i++)
                    {
                        var nic = nics[i];
                        cachedMachineId += string.Format(esyylf.vnctqi(13865), nic.GetPhysicalAddress());
                        break;
                    }

                    return cachedMachineId;
                }
                catch
                {
                    cachedMachineId = esyylf.vnctqi(14294);
                }
                return cachedMachineId;
            }
        }
        /// <summary>
        /// Both halves come from the current process, namely the pointer size and Is64BitProcess,
        /// and each is mapped to the same pair of strings.
        /// </summary>
        public static string GetBitness()
        {
            if (!string.IsNullOrWhiteSpace(cachedBitness))
            {
                return cachedBitness;
            }
            try
            {
                var ptrSize = IntPtr.Size == 8 ? esyylf.vnctqi(13990) : esyylf.vnctqi(14011);
                var osSize = Environment.Is64BitProcess ? esyylf.vnctqi(13990) : esyylf.vnctqi(14011);
                cachedBitness = ptrSize + esyylf.vnctqi(13985) + osSize + esyylf.vnctqi(13906);
                return cachedBitness;
            }
            catch
            {
                cachedBitness = esyylf.vnctqi(13918);
            }
            return cachedBitness;
        }
        /// <summary>
        /// Runs two djb2-style lanes that start at 5381 and compute h*33 xor c. hash1 covers
        /// even-indexed characters and hash2 covers odd-indexed ones, and scanning stops at the
        /// string's end or at a NUL character. For "a" (97), hash1 = 177573 xor 97 = 177604, and
        /// hash2 stays 5381. A null s throws.
        /// </summary>
        public static string Hash(string s)
        {
            int hash1 = 5381;
            int hash2 = hash1;
            int c;
            for (int i = 0; i < s.Length && ((c = s[i]) != 0); i += 2)
            {
                hash1 = ((hash1 << 5) + hash1) ^ c;
                if (i == s.Length - 1 || s[i + 1] == 0)
                {
                    break;
                }
                hash2 = ((hash2 << 5) + hash2) ^ s[i + 1];
            }
            // The multiply and add run in the default unchecked context, so an overflow wraps
            // instead of throwing.
            return Convert.ToString(hash1 + (hash2 * 1566083941), esyylg.vnctql(36));
        }
    }
}
