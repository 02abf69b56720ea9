/*
 * Builds identifying strings for the running machine and for the calling assembly. GetDeviceId
 * combines machine name, OS version and user name through DeviceIdBuilder, and returns an empty
 * string if anything throws. GetBuildingHints walks the current call stack for the first assembly
 * that is not this library's and is not excluded by name. It caches that assembly in a static
 * field under a lock. It then describes the assembly by name, public key token and GuidAttribute,
 * and hashes that text into a Guid-shaped string. DetectBuildingHints only fills the cache.
 */
using System;
using System.Reflection;
using System.Text;
using System.Diagnostics;
using System.Runtime.InteropServices;
using DeviceId;

namespace Iron.Pdf.Extensions
{
    internal static class DeviceIdProvider
    {
        /// <summary>
        /// Gets the device identifier from machine name, OS version and user name
        /// </summary>
        public static string GetDeviceId()
        {
            try
            {
                return new DeviceIdBuilder()
                    .AddMachineName()
                    .AddOsVersion()
                    .AddUserName()
                    .ToString();
            }
            catch
            {
            }

            return "";
        }

        /// <summary>
        /// Gets the hardware fingerprint of this machine
        /// </summary>
        public static string GetFingerprint()
        {
            var fingerprint = new HardwareFingerprint();
            return fingerprint.ToString();
        }
        
        /// <summary>
        /// Gets just the building assembly part (cached)
        /// </summary>
        public static string GetBuildingHints()
        {
            // Fast path without the lock. Only the assembly is cached; the description and hash
            // are rebuilt on every call.
            if (_ironPDFAssembly != null)
            {
                return FormatAssemblyId(FetchAssemblyData(_ironPDFAssembly));
            }

            // The field is checked again inside the lock so concurrent callers do not both search.
            // If no assembly matches, the field stays null and every later call walks the stack
            // again.
            lock (_lock)
            {
                if (_ironPDFAssembly == null)
                {
                    _ironPDFAssembly = FindIronPDFAssembly();
                }
            }

            if (_ironPDFAssembly != null)
            {
                return FormatAssemblyId(FetchAssemblyData(_ironPDFAssembly));
            }

            return "";
        }
        
        /// <summary>
        /// Forces detection of the building assembly
        /// </summary>
        public static void DetectBuildingHints()
        {
            if (_ironPDFAssembly == null)
            {
                // The returned string is discarded; the call is made only to populate
                // _ironPDFAssembly.
                GetBuildingHints();
            }
        }
        
        private static string FetchAssemblyData(Assembly assembly)
        {
            var assemblyName = assembly.GetName();
            var sb = new StringBuilder();
            
            // Add assembly name
            sb.Append(assemblyName.Name);
            
            // Add public key token
            var publicKeyToken = assemblyName.GetPublicKeyToken();
            // Unsigned assemblies have no token, so both null and empty are skipped.
            if (publicKeyToken != null && publicKeyToken.Length > MagicNumber.Zero)
            {
                sb.Append(StringTank.Get(164029));
                // BitConverter.ToString gives hex pairs joined by separators; the StringTank text
                // is removed from that hex form.
                sb.Append(BitConverter.ToString(publicKeyToken).Replace(StringTank.Get(164012), ""));
            }
            
            // Add GUID if present
            var guidAttr = (GuidAttribute)Attribute.GetCustomAttribute(assembly, typeof(GuidAttribute));
            if (guidAttr != null)
            {
                sb.Append(StringTank.Get(164029));
                sb.Append(guidAttr.Value);
            }
            
            return sb.ToString();
        }
        
        private static string FormatAssemblyId(string assemblyKey)
        {
            var base32 = new RFC4648Base32();
            // new Guid(byte[]) requires exactly 16 bytes, so ComputeHash must return a 16-byte
            // result or the constructor throws.
            var hashedBuilding = base32.ComputeHash(Encoding.UTF8.GetBytes(assemblyKey));
            var buildingGuid = new Guid(hashedBuilding);
            
            // A second format argument is added only when the assembly key contains a given
            // StringTank substring; otherwise it is empty.
            return string.Format(StringTank.Get(163987), buildingGuid, assemblyKey.Contains(StringTank.Get(163979)) ? StringTank.Get(164090) : "");
        }
        
        private static Assembly FindIronPDFAssembly()
        {
            // Get the calling stack to find our assembly
            var stackTrace = new StackTrace();
            
            for (int i = MagicNumber.Zero; i < stackTrace.FrameCount; i++)
            {
                var frame = stackTrace.GetFrame(i);
                var method = frame.GetMethod();
                // Frames without a declaring type are skipped by the null check below.
                var declaringType = method.DeclaringType;
                
                if (declaringType != null)
                {
                    var assembly = declaringType.Assembly;
                    var assemblyName = assembly.GetName().Name;
                    var fullName = assembly.FullName ?? "";
                    
                    // The first frame that passes every filter wins. The filters exclude the
                    // assembly that holds LicenseGuard, one full-name prefix, one exact name and a
                    // list of name prefixes.
                    if (assembly != typeof(LicenseGuard).Assembly && 
                        !fullName.StartsWith(StringTank.Get(164053)) &&
                        assemblyName != StringTank.Get(164033) &&
                        !assemblyName.StartsWith(StringTank.Get(164647)) &&
                        !assemblyName.StartsWith(StringTank.Get(164636)) &&
                        !assemblyName.StartsWith(StringTank.Get(164727)) &&
                        !assemblyName.StartsWith(StringTank.Get(164714)) &&
                        !assemblyName.StartsWith(StringTank.Get(164686)) &&
                        !assemblyName.StartsWith(StringTank.Get(164797)) &&
                        !assemblyName.StartsWith(StringTank.Get(164753)) &&
                        !assemblyName.StartsWith(StringTank.Get(164852)) &&
                        !assemblyName.StartsWith(StringTank.Get(164845)) &&
                        !assemblyName.StartsWith(StringTank.Get(164825)))
                    {
                        return assembly;
                    }
                }
            }
            
            return null;
        }

        /// <summary>
        /// Shared by all threads; written only inside the lock but read outside it.
        /// </summary>
        private static Assembly _ironPDFAssembly = null;
        private static readonly object _lock = new object();
    }
}
