using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using DeviceId;

namespace Obmeren.Pdf.Extensions
{
    /// <summary>
    /// Builds the fingerprints that licence requests carry: one for the machine and user, one for
    /// the library that called into this assembly.
    /// </summary>
    internal static class DeviceId
    {
        /// <summary>
        /// Combines machine name, OS version and user name, so the value changes if any of the
        /// three changes. Returns an empty string instead of throwing.
        /// </summary>
        public static string Get()
        {
            try
            {
                return new global::DeviceId.DeviceIdBuilder()
                    .AddMachineName()
                    .AddOsVersion()
                    .AddUserName()
                    .ToString();
            }
            catch
            {
                // Swallow all exceptions in the unlikely case any error has to happen
            }

            // Reached only when the builder threw, so callers must allow an empty id.
            return string.Empty;
        }

        public static string GetUserId()
        {
            var result = new DeviceIdFingerprint();
            return result.ToString();
        }

        /// <summary>
        /// Fingerprints the first assembly on the call stack outside this library. Returns empty
        /// when no such caller is found.
        /// </summary>
        public static string GetLibraryFingerprint()
        {
            var sourceAssembly = GetSourceAssembly();
            if (sourceAssembly != null)
                return CreateFingerprint(GetAssemblyVerificationString(sourceAssembly));
            return string.Empty;
        }

        /// <summary>
        /// Joins the assembly name, public key token and Guid attribute with the same separator. A
        /// part is left out when the assembly lacks it, so unsigned or Guid-less assemblies still
        /// produce a string.
        /// </summary>
        private static string GetAssemblyVerificationString(Assembly assembly)
        {
            var name = assembly.GetName();
            var result = new StringBuilder();
            result.Append(name.Name);

            var token = name.GetPublicKeyToken();
            if (token != null && token.Length > 0)
            {
                result.Append(StringTable.Get(157649));
                // The token's bytes are hex-joined by BitConverter, and the separator is stripped
                // so the token reads as one run.
                result.Append(BitConverter.ToString(token).Replace(StringTable.Get(157660), ""));
            }

            var guid = (GuidAttribute)assembly.GetCustomAttribute(typeof(GuidAttribute));
            if (guid != null)
            {
                result.Append(StringTable.Get(157649));
                result.Append(guid.Value);
            }

            return result.ToString();
        }

        private static string CreateFingerprint(string verificationString)
        {
            var hashAlgorithm = new BlockHash().ComputeHash(Encoding.UTF8.GetBytes(verificationString));
            // The Guid constructor throws unless the digest is exactly 16 bytes, so the hash
            // output length must stay in step with this.
            var guid = new Guid(hashAlgorithm);
            return string.Format(StringTable.Get(157662), guid, verificationString.Contains(StringTable.Get(157682)) ? StringTable.Get(157687) : "");
        }

        /// <summary>
        /// Walks the stack from the first frame. Frames with no declaring type are skipped, because
        /// they have no assembly to test.
        /// </summary>
        private static Assembly GetSourceAssembly()
        {
            var trace = new StackTrace();
            for (var i = NumberTable.Int32At(1); i < trace.FrameCount; i += NumberTable.Int32At(0))
            {
                var frame = trace.GetFrame(i);
                var method = frame.GetMethod();
                var declaringType = method.DeclaringType;
                if (declaringType == null)
                    continue;
                var assembly = declaringType.Assembly;
                // Frames from this library, and from assemblies whose full name starts with the
                // excluded prefix, are passed over. The first frame outside both is treated as the
                // caller.
                if (assembly != typeof(LicenseValidator).Assembly && !assembly.FullName.StartsWith(StringTable.Get(157464)))
                    return assembly;
            }
            return null;
        }
    }
}
