namespace Iron.Pdf.Extensions;

using System;
using System.Text;

using System.Reflection;
using System.Text.Json;


using System.Diagnostics;

using System.Runtime.InteropServices;

using Iron.Pdf.Extensions.DeviceId;

/// <summary>
/// Builds identifiers for the current machine and the calling application.
/// </summary>
internal static class MachineIdentity
{
    private static Assembly cachedAssembly = null;
    private static readonly object cacheLock = new object();

    /// <summary>
    /// Generates an identification string for the machine.
    /// Combines machine name, OS version and user name.
    /// </summary>
    /// <returns>An identifier string, or empty string if generation fails</returns>
    public static string GetDeviceId()
    {
        try
        {
            // Any exception while gathering the parts yields "". Callers must treat that as no
            // identity, and every failing machine shares it.
            return fpk.AddUserName(fpk.AddOsVersion(fpk.AddMachineName(new fpj()))).ToString();
        }
        catch
        {
            return "";
        }
    }
    public static string GetMachineFingerprint()
    {
        muqfee fingerprint = new muqfee();
        return fingerprint.ToString();
    }

    /// <summary>
    /// Generates an ID based on the main application assembly.
    /// Uses the first assembly on the call stack that is not a library assembly.
    /// </summary>
    public static string GetApplicationId()
    {
        // Return cached value if available
        if (cachedAssembly != null)
        {
            // Only the assembly is cached. The description and hash are recomputed on every call.
            return ToGuidId(DescribeAssembly(cachedAssembly));
        }

        // Find and cache the main application assembly
        lock (cacheLock)
        {
            // Checked again under the lock so concurrent first callers run the stack walk once.
            if (cachedAssembly == null)
            {
                // A null result leaves the cache empty, so while no application assembly is found,
                // every call walks the stack again under the lock.
                cachedAssembly = FindApplicationAssembly();
            }
        }

        return cachedAssembly != null ? ToGuidId(DescribeAssembly(cachedAssembly)) : "";
    }

    /// <summary>
    /// Initialize the assembly cache so the first ID call is faster later.
    /// </summary>
    public static void WarmUp()
    {
        // Whatever call stack reaches the first successful lookup decides the cached assembly for
        // the rest of the process.
        if (cachedAssembly == null)
        {
            GetApplicationId();
        }
    }

    /// <summary>
    /// Extracts stable identifying information from an assembly.
    /// </summary>
    private static string DescribeAssembly(Assembly assembly)
    {
        // Version is left out, so the ID stays the same across assembly versions. Only the name,
        // public key token and Guid attribute count.
        AssemblyName name = assembly.GetName();
        StringBuilder builder = new StringBuilder();

        // Basic info
        builder.Append(name.Name);

        // Public key token is stable across versions
        byte[] tokenBytes = name.GetPublicKeyToken();
        if (tokenBytes != null && tokenBytes.Length > 0)
        {
            builder.Append(muqfgu.ijbjdp(156672));
            builder.Append(BitConverter.ToString(tokenBytes).Replace(muqfgu.ijbjdp(156713), ""));
        }

        // Assembly GUID from attributes
        GuidAttribute guidAttr = (GuidAttribute)assembly.GetCustomAttribute(typeof(GuidAttribute));
        if (guidAttr != null)
        {
            builder.Append(muqfgu.ijbjdp(156672));
            builder.Append(guidAttr.Value);
        }
        return builder.ToString();
    }

    /// <summary>
    /// Converts assembly information to a GUID-formatted ID.
    /// </summary>
    private static string ToGuidId(string description)
    {
        // Hash the assembly info
        Md5Digest digest = new Md5Digest();
        // Guid(byte[]) throws ArgumentException unless the digest is exactly 16 bytes.
        byte[] hash = digest.ComputeHash(Encoding.UTF8.GetBytes(description));

        // Format as GUID for consistent appearance
        Guid guid = new Guid(hash);
        // Guid stores its first three fields little-endian, so the text does not follow the
        // digest's plain byte order.
        return string.Format(muqfgu.ijbjdp(156872), guid, description.Contains(muqfgu.ijbjdp(156910)) ? muqfgu.ijbjdp(156924) : "");
    }

    /// <summary>
    /// Finds the main application assembly (first non-library assembly on the call stack).
    /// </summary>
    private static Assembly FindApplicationAssembly()
    {
        StackTrace trace = new StackTrace();

        for (int i = muqfgv.ijbjds(1); i < trace.FrameCount; i += muqfgv.ijbjds(0))
        {
            StackFrame frame = trace.GetFrame(i);
            MethodBase method = frame.GetMethod();
            Type declaringType = method.DeclaringType;

            // Frames without a declaring type, such as global or dynamic methods, are skipped.
            if (declaringType != null)
            {
                Assembly assembly = declaringType.Assembly;
                string name = assembly.GetName().Name;
                string fullName = assembly.FullName ?? "";

                // Skip our library assemblies
                if (assembly != typeof(muqfde).Assembly &&
                    !fullName.StartsWith(muqfgu.ijbjdp(156915)) &&
                    name != muqfgu.ijbjdp(156811) &&
                    !name.StartsWith(muqfgu.ijbjdp(156829)) &&
                    !name.StartsWith(muqfgu.ijbjdp(156821)) &&
                    !name.StartsWith(muqfgu.ijbjdp(156845)) &&
                    !name.StartsWith(muqfgu.ijbjdp(156857)) &&
                    !name.StartsWith(muqfgu.ijbjdp(156854)) &&
                    !name.StartsWith(muqfgu.ijbjdp(156489)) &&
                    !name.StartsWith(muqfgu.ijbjdp(156504)) &&
                    !name.StartsWith(muqfgu.ijbjdp(156496)) &&
                    !name.StartsWith(muqfgu.ijbjdp(156526)) &&
                    !name.StartsWith(muqfgu.ijbjdp(156513)))
                {
                    // Frames are examined innermost first, and the first assembly passing every
                    // filter wins. The name filters use culture-sensitive StartsWith.
                    return assembly;
                }
            }
        }

        // Reached when every frame belongs to an excluded assembly.
        return null;
    }
}
