/*
 * Builds three strings that describe the running environment. One combines the machine name, OS
 * version and user name gathered by the DeviceId builder, one is uticfc's ToString, and one is
 * derived from the name of the first calling assembly outside this library. The device and caller
 * strings fall back to an empty string when that information cannot be obtained.
 */
using System;


using System.Text;
using DeviceId;

namespace Iron.Pdf.Extensions
{
    internal static class EntropyCalculator
    {
        public static string GetDeviceEntropy()
        {
            //Try get device info
            try
            {
                // Any exception while gathering these values is swallowed, and the method then
                // returns an empty string.
                var deviceInfo = new DeviceId.fnj().AddMachineName().AddOsVersion().AddUserName();

                return deviceInfo.ToString();
            }
            catch
            {
                //Not guaranteed to work in all types of deployment
            }

            return "";
        }

        public static string GetEngineEntropy()
        {
            var seed = new uticfc();

            return seed.ToString();
        }

        public static string GetCallerEntropy()
        {
            var invokingAssembly = GetInvokingAssembly();
            var assemblyName = invokingAssembly?.GetName();

            if (assemblyName == null)
                return "";

            return FormatAssemblyIdentity(assemblyName.Name);
        }

        static string FormatAssemblyIdentity(string assemblyName)
        {
            var associatedObject = new Md5Hasher();

            var stringBytes = System.Text.Encoding.UTF8.GetBytes(assemblyName);

            var assemblyHash = associatedObject.ComputeHash(stringBytes);

            // The Guid constructor throws unless the array has exactly 16 bytes, so this depends
            // on the digest length Md5Hasher produces.
            var assemblyGuid = new Guid(assemblyHash);

            // When the assembly name contains a given substring, an extra string fills the second
            // format slot; otherwise that slot is empty.
            var isProfessional = assemblyName.Contains(uticfv.mwxvrc(176402));

            return string.Format(uticfv.mwxvrc(176378), assemblyGuid, isProfessional ? (uticfv.mwxvrc(176503)) : "");
        }

        static System.Reflection.Assembly GetInvokingAssembly()
        {
            // The stack is walked from the innermost frame outward. Frames with no declaring type
            // are skipped, as are frames in uticee's assembly or in assemblies whose full name
            // starts with a given prefix. If every frame is skipped, the result is null and
            // GetCallerEntropy returns an empty string.
            var stackTrace = new System.Diagnostics.StackTrace();

            for (var i = 0; i < stackTrace.FrameCount; i++)
            {
                var frame = stackTrace.GetFrame(i);
                var method = frame.GetMethod();
                var type = method.DeclaringType;

                if (type != null && type.Assembly != typeof(uticee).Assembly &&
                    !type.Assembly.FullName.StartsWith(uticfv.mwxvrc(176500)))
                    return type.Assembly;
            }

            return null;
        }
    }
}
