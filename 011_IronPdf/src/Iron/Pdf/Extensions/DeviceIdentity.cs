/*
 * Produces identity strings for the current device and for the assembly that called into this
 * library. The device string chains machine name, OS version and user name through the
 * DeviceId.fnm builder. The caller string comes from a stack walk that finds the first frame
 * outside this assembly and the excluded name prefix. It builds a key from that assembly's name,
 * public key token and GuidAttribute, then turns the key into a Guid via Md5Hash.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace Iron.Pdf.Extensions;

// Device IDer
internal static class DeviceIdentity
{
    public static string GetDeviceId()
    {
        // Any failure while gathering the parts yields an empty string instead of an exception.
        try
        {
            return DeviceId.fnm.AddUserName(DeviceId.fnm.AddOsVersion(DeviceId.fnm.AddMachineName(new DeviceId.fnl()))).ToString();
        }
        catch
        {
            return string.Empty;
        }
    }
    public static string GetMachineId()
    {
        gkjybt machineId = new();
        return machineId.ToString();
    }
    public static string GetCallerAssemblyId()
    {
        // Get the calling assembly.
        Assembly assembly = FindCallingAssembly();

        // If no qualifying caller is found, an empty string is returned rather than a hash of an
        // empty key.
        return assembly is not null ? CreateGuidString(BuildAssemblyKey(assembly)) : string.Empty;
    }
    // Create a unique identifier for the assembly.
    private static string BuildAssemblyKey(Assembly assembly)
    {
        AssemblyName assemblyName = assembly.GetName();
        StringBuilder builder = new();
        builder.Append(assemblyName.Name);

        // An unsigned assembly has a null or empty token and adds nothing here, so its key is just
        // the name plus any GuidAttribute value.
        byte[] publicKeyToken = assemblyName.GetPublicKeyToken();
        if (publicKeyToken != null && publicKeyToken.Length != 0)
        {
            builder.Append(gkjycm.pqlepd(136045));
            builder.Append(BitConverter.ToString(publicKeyToken).Replace(gkjycm.pqlepd(135947), string.Empty));
        }

        GuidAttribute guidAttribute = (GuidAttribute)Attribute.GetCustomAttribute(assembly, typeof(GuidAttribute));
        if (guidAttribute is not null)
        {
            builder.Append(gkjycm.pqlepd(136045));
            builder.Append(guidAttribute.Value);
        }

        return builder.ToString();
    }
    // Generate a Guid based on the input string.
    private static string CreateGuidString(string key)
    {
        Md5Hash hash = new();
        byte[] digest = hash.ComputeHash(Encoding.UTF8.GetBytes(key));
        // Guid(byte[]) throws unless given exactly 16 bytes, so this depends on the digest length
        // from Md5Hash. The same key always gives the same Guid.
        Guid guid = new(digest);
        return string.Format(gkjycm.pqlepd(135945), guid, key.Contains(gkjycm.pqlepd(135991)) ? gkjycm.pqlepd(135978) : string.Empty);
    }
    // Get the calling assembly.
    private static Assembly FindCallingAssembly()
    {
        StackTrace stackTrace = new StackTrace();
        for (int index = gkjycn.pqlepg(1); index < stackTrace.FrameCount; index += gkjycn.pqlepg(0))
        {
            StackFrame frame = stackTrace.GetFrame(index);
            MethodBase method = frame.GetMethod();
            Type declaringType = method.DeclaringType;
            // Frames without a declaring type, such as dynamic methods, are skipped. So are frames
            // from the assembly holding gkjyat and from assemblies whose full name starts with the
            // excluded prefix.
            if (declaringType is not null && declaringType.Assembly != typeof(gkjyat).Assembly && !declaringType.Assembly.FullName.StartsWith(gkjycm.pqlepd(136143)))
            {
                return declaringType.Assembly;
            }
        }

        return null;
    }
}
