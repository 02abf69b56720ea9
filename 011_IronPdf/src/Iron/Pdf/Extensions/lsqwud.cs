/*
 * Gathers identity strings for the running environment: a device identifier built from user name,
 * OS version and machine name, the text of an lsqwvk, and a hash-based identifier for the first
 * calling assembly found outside this library. The assembly path walks the call stack, builds a
 * text identity from the assembly name, public key token and GuidAttribute, hashes it with lsqwuh
 * and formats the digest as a Guid.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Iron.Pdf.Extensions;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwud
    {
        /// <summary>
        /// Any exception while collecting device traits yields an empty string, so callers must
        /// treat "" as unknown.
        /// </summary>
        public static string xtoomt()
        {
            try
            {
                return DeviceId.fom.AddUserName(
                    DeviceId.fom.AddOsVersion(
                        DeviceId.fom.AddMachineName(new DeviceId.fol()))).ToString();
            }
            catch
            {
                return "";
            }
        }

        public static string xtoomu()
        {
            var machineInfo = new lsqwvk();
            return machineInfo.ToString();
        }

        public static string xtoomv()
        {
            // Returns "" when no suitable frame is on the stack.
            var assembly = FindCallingAssembly();
            if (assembly != null)
                return HashToGuidString(BuildAssemblyIdentity(assembly));
            return "";
        }

        private static string BuildAssemblyIdentity(Assembly assembly)
        {
            var assemblyName = assembly.GetName();
            var stringBuilder = new StringBuilder();
            stringBuilder.Append(assemblyName.Name);
            var publicKeyToken = assemblyName.GetPublicKeyToken();
            // The token is appended only for strong-named assemblies; BitConverter.ToString
            // renders hex pairs joined by dashes, and a fixed substring is then removed from that
            // text.
            if (publicKeyToken != null && publicKeyToken.Length != 0)
            {
                stringBuilder.Append(lsqwxw.tlaolc(136376));
                stringBuilder.Append(
                    BitConverter
                        .ToString(publicKeyToken)
                        .Replace(lsqwxw.tlaolc(136317), ""));
            }

            // A missing GuidAttribute just leaves that part out, so an assembly with neither token
            // nor attribute hashes its name alone.
            var guidAttribute =
                (GuidAttribute)
                assembly.GetCustomAttribute(typeof(GuidAttribute));
            if (guidAttribute != null)
            {
                stringBuilder.Append(lsqwxw.tlaolc(136376));
                stringBuilder.Append(guidAttribute.Value);
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// A new lsqwuh is made for each call because its state carries over between cppxvg calls.
        /// The Guid byte-array constructor accepts only a 16-byte array, so the digest must be that
        /// long. The format adds a fixed suffix when the identity contains a marker.
        /// </summary>
        private static string HashToGuidString(string identity)
        {
            var hasher = new lsqwuh();
            var hash = hasher.cppxvg(Encoding.UTF8.GetBytes(identity));
            var guid = new Guid(hash);
            return string.Format(lsqwxw.tlaolc(136315), guid,
                identity.Contains(lsqwxw.tlaolc(136256))
                    ? lsqwxw.tlaolc(136267)
                    : "");
        }

        /// <summary>
        /// Skips frames with no declaring type, frames from the assembly of lsqwuk, and assemblies
        /// whose full name starts with a fixed prefix, and returns the first other assembly.
        /// </summary>
        private static Assembly FindCallingAssembly()
        {
            var stackTrace = new StackTrace();
            for (int index = lsqwxx.tlaolf(1);
                 index < stackTrace.FrameCount;
                 index += lsqwxx.tlaolf(0))
            {
                var frame = stackTrace.GetFrame(index);
                var method = frame.GetMethod();
                var declaringType = method.DeclaringType;
                if (declaringType != null &&
                    declaringType.Assembly !=
                    typeof(lsqwuk).Assembly &&
                    !declaringType.Assembly.FullName.StartsWith(
                        lsqwxw.tlaolc(136278))) return declaringType.Assembly;
            }

            return null;
        }
    }
}
