/*
 * Produces identifier strings: a device id built by the DeviceId library from machine name, OS
 * version and user name, a fingerprint from fsoxkj, and a Guid-formatted key for the calling
 * assembly. luxxhg walks the call stack once. It skips this library's frames, several named helper
 * assemblies, and System, mscorlib and Microsoft assemblies, then caches the first assembly left.
 * That assembly's name, public key token and GuidAttribute value are joined and hashed by fsoxja
 * into a Guid. luxxhh only fills that cache.
 */
using DeviceId;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace Iron.Pdf.Extensions
{
    internal static class fsoxiw
    {
        /// <summary>
        /// Get hardware ID using the DeviceId package
        /// </summary>
        public static string luxxhe()
        {
          try
          {
             return
                new DeviceIdBuilder()
                   .AddMachineName()
                   .AddOsVersion()
                   .AddUserName()
                   .ToString();
          }
          catch
          {
          }

             // Any exception from the builder gives an empty string instead of propagating.
             return string.Empty;
        }
        
        /// <summary>
        /// Get hardware fingerprint hash for telemetry
        /// </summary>
        public static string luxxhf()
        {
            var fingerprinter = new fsoxkj();
            return fingerprinter.ToString();
        }

        private static Assembly _callingAssembly = null;
        private static readonly object _syncRoot = new object();

        /// <summary>
        /// Key of the first product assembly found on the call stack; cached after the first lookup.
        /// </summary>
        public static string luxxhg()
        {
            // The fast path reads the cached assembly without locking. The lock only makes
            // concurrent first calls share a single stack walk. If no assembly is found, the field
            // stays null and every later call walks the stack again and returns an empty string.
            if (_callingAssembly != null) return ToKeyGuid(BuildAssemblyKey(_callingAssembly));

            lock (_syncRoot)
            {
                if (_callingAssembly == null)
                    _callingAssembly = FindCallingAssembly();
            }
            
            return _callingAssembly != null ? ToKeyGuid(BuildAssemblyKey(_callingAssembly)) : string.Empty;
        }

        /// <summary>
        /// Resolves and caches the calling assembly if it has not been resolved yet.
        /// </summary>
        public static void luxxhh()
        {
            if (_callingAssembly == null)
                luxxhg();
        }

        private static string BuildAssemblyKey(Assembly assembly)
        {
            var aname   = assembly.GetName();
            var sb      = new StringBuilder();

            // Only present parts are appended. A name "MyApp" with token bytes 0A BC and a
            // GuidAttribute gives "MyApp-0ABC-" followed by the attribute's Guid text.
            sb.Append(aname.Name);

            var token   = aname.GetPublicKeyToken();
            if (token != null && token.Length > 0)
            {
                sb.Append("-");
                sb.Append(BitConverter.ToString(token).Replace("-", ""));
            }
            
            var guidAttr = (GuidAttribute)assembly.GetCustomAttribute(typeof(GuidAttribute));
            if (guidAttr != null)
            {
                sb.Append("-");
                sb.Append(guidAttr.Value);
            }

            return sb.ToString();
        }

        private static string ToKeyGuid(string assemblyKey)
        {
            var hasher = new fsoxja();
            // new Guid(byte[]) accepts exactly 16 bytes, so this depends on txenwl returning a
            // 16-byte hash.
            var hash = hasher.txenwl(System.Text.Encoding.UTF8.GetBytes(assemblyKey));
     
            var result = new Guid(hash);
            // The "-NULLKEY" suffix is added after the Guid whenever the key text contains
            // "Null-key".
            return $"{result}{(assemblyKey.Contains("Null-key") ? "-NULLKEY" : string.Empty)}";
        }

        private static Assembly FindCallingAssembly()
        {
            // The trace starts inside this library, so the first frames are dropped by the
            // own-assembly check below.
            var st = new StackTrace();

            for (int i = 0; i < st.FrameCount; i++)
            {
                var frame  = st.GetFrame(i);
                var method = frame.GetMethod();
                var type   = method.DeclaringType;
                // Frames whose method has no declaring type are skipped, since no assembly can be
                // read from them.
                if (type == null) continue;

                var asm       = type.Assembly;
                var shortName = asm.GetName().Name;
                var fullName  = asm.FullName ?? "";

                // Skip: this assembly itself
                if (asm == typeof(fsoxjd).Assembly)
                    continue;

                // This test uses the full name, so it matches only an assembly named exactly
                // "Essential", followed by its version.
                if (fullName.StartsWith("Essential, Version="))
                    continue;

                if (shortName == "ObviLia.Client")
                    continue;

                if (shortName.StartsWith("IronSoftware.Shared"))
                    continue;

                if (shortName.StartsWith("IronSecureDoc.Entry"))
                    continue;

                if (shortName.StartsWith("IronOcr.AI"))
                    continue;
                
                if (shortName.StartsWith("IronQr.Entry"))
                    continue;

                // Skip: .NET runtime / framework
                if (shortName.StartsWith("System.") ||
                    shortName.StartsWith("mscorlib"))
                    continue;

                // Skip: .NET host
                if (shortName.StartsWith("Microsoft."))
                    continue;

                return asm;
            }

            return null;
        }
    }
}
