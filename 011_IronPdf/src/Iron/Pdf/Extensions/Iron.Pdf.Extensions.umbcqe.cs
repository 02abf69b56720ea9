/*
 * Builds two identifiers for licensing: a device id composed from the machine name, OS version and
 * user name, and a GUID-shaped hash of the name of the first assembly on the call stack that lies
 * outside this library. GetCallingAssemblyId relies on FindCallingAssembly to walk the stack and
 * on HashAssemblyName, which runs Md5Hash over the UTF-8 bytes of the name. Both public methods
 * return an empty string instead of failing when nothing can be identified.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Text;

namespace Iron.Pdf.Extensions
{
    internal static class MachineIdentity
    {
        public static string GetDeviceId()
        {
            // Any exception raised while gathering the machine details is swallowed and turned
            // into an empty id.
            try
            {
                return DeviceId.fmx.AddUserName(DeviceId.fmx.AddOsVersion(DeviceId.fmx.AddMachineName(new DeviceId.fmw()))).ToString();
            }
            catch
            {
                return "";
            }
        }

        public static string GetCallingAssemblyId()
        {
            Assembly assembly = MachineIdentity.FindCallingAssembly();
            AssemblyName assemblyName = (assembly != null) ? assembly.GetName() : null;
            if (assemblyName == null)
            {
                return "";
            }
            return MachineIdentity.HashAssemblyName(assemblyName.Name);
        }

        private static string HashAssemblyName(string name)
        {
            Md5Hash hasher = new Md5Hash();
            byte[] bytes = hasher.ComputeHash(Encoding.UTF8.GetBytes(name));
            // The Guid constructor accepts exactly 16 bytes, so this depends on ComputeHash
            // returning a 16-byte digest.
            Guid guid = new Guid(bytes);
            // The second format argument is a fixed suffix only when the assembly name contains a
            // marker string, otherwise empty.
            return string.Format(umbcrl.tpghvu(169431), guid, (name.Contains(umbcrl.tpghvu(169443))) ? umbcrl.tpghvu(169444) : "");
        }

        private static Assembly FindCallingAssembly()
        {
            // The captured stack includes this method's own frame and other frames of this
            // library; they are skipped because their declaring types share LicenseKey's assembly.
            StackTrace stackTrace = new StackTrace();
            int num = umbcrm.tpghvx(1);
            while (num < stackTrace.FrameCount)
            {
                StackFrame frame = stackTrace.GetFrame(num);
                MethodBase method = frame.GetMethod();
                Type declaringType = method.DeclaringType;
                bool flag;
                if (declaringType != null)
                {
                    Assembly assembly = declaringType.Assembly;
                    Type typeFromHandle = typeof(LicenseKey);
                    // A frame qualifies only when its assembly is neither this library nor one
                    // whose full name starts with an excluded prefix; frames with no declaring
                    // type never qualify.
                    flag = (assembly != typeFromHandle.Assembly && !assembly.FullName.StartsWith(umbcrl.tpghvu(169449)));
                }
                else
                {
                    flag = false;
                }
                if (!flag)
                {
                    num += umbcrm.tpghvx(0);
                }
                else
                {
                    return declaringType.Assembly;
                }
            }
            // Reached when every frame is excluded; GetCallingAssemblyId turns this null into an
            // empty string.
            return null;
        }
    }
}
