/*
 * Produces identifier strings: one from local device details, one from vivemm, and one tied to the
 * first calling assembly outside this library. The assembly identifier comes from a stack walk. It
 * builds a text from that assembly's name, public key token and GuidAttribute, hashes it with a
 * fresh vivelj, and formats the digest as a Guid string.
 */
namespace Iron.Pdf.Extensions;

internal static class vivelf
{
    public static string gdyswk()
    {
        // Any failure while collecting device details is swallowed and reported as an empty
        // string, so callers must treat empty as unknown.
        try
        {
            return (DeviceId.fpa.AddUserName(DeviceId.fpa.AddOsVersion(DeviceId.fpa.AddMachineName(new DeviceId.foz()))).ToString());
        }
        catch
        {
        }

        return "";
    }

    public static string gdyswl()
    {
        vivemm identifier = new();
        return identifier.ToString();
    }

    public static string gdyswm()
    {
        // Returns empty when no suitable frame is found on the stack.
        System.Reflection.Assembly assembly = GetCallingAssembly();
        if (assembly != null)
        {
            return GenerateGuidFromAssemblyNameAndGuid(GetIdentificationString(assembly));
        }

        return "";
    }

    /// <summary>
    /// Joins the simple name, the public key token as hex digits without separators, and the
    /// GuidAttribute value, with the same separator before each optional part. Unsigned assemblies,
    /// or those without the attribute, give shorter strings.
    /// </summary>
    private static string GetIdentificationString(System.Reflection.Assembly assembly)
    {
        System.Reflection.AssemblyName name = assembly.GetName();
        System.Text.StringBuilder stringBuilder = new();
        stringBuilder.Append(name.Name);
        byte[] publicKeyToken = name.GetPublicKeyToken();
        if ((publicKeyToken != null) && (publicKeyToken.Length != 0))
        {
            stringBuilder.Append(viveoi.abscde(140724));
            stringBuilder.Append(System.BitConverter.ToString(publicKeyToken).Replace(viveoi.abscde(140730), ""));
        }

        System.Runtime.InteropServices.GuidAttribute guidAttribute = (System.Runtime.InteropServices.GuidAttribute)System.Reflection.CustomAttributeExtensions.GetCustomAttribute(assembly, typeof(System.Runtime.InteropServices.GuidAttribute));
        if (guidAttribute != null)
        {
            stringBuilder.Append(viveoi.abscde(140724));
            stringBuilder.Append(guidAttribute.Value);
        }

        return stringBuilder.ToString();
    }

    private static string GenerateGuidFromAssemblyNameAndGuid(string assemblyString)
    {
        // A new hasher is created for each call because vivelj keeps its state words between
        // calls.
        vivelj hasher = new vivelj();
        byte[] digest = hasher.iecajl(System.Text.Encoding.UTF8.GetBytes(assemblyString));
        // System.Guid(byte[]) requires exactly 16 bytes, so the digest must have that length or
        // this throws ArgumentException.
        System.Guid guid = new(digest);
        // A suffix is added only when the identification string contains a marker substring.
        return string.Format(viveoi.abscde(140728), guid, assemblyString.Contains(viveoi.abscde(140708)) ? viveoi.abscde(140719) : "");
    }

    /// <summary>
    /// Skips frames whose type belongs to the assembly defining vivelm, or whose assembly name
    /// starts with a fixed prefix, and returns the first other assembly. Frames without a declaring
    /// type are ignored.
    /// </summary>
    private static System.Reflection.Assembly GetCallingAssembly()
    {
        System.Diagnostics.StackTrace stackTrace = new();
        for (int i = viveoj.abscdh(1); i < stackTrace.FrameCount; i += viveoj.abscdh(0))
        {
            System.Diagnostics.StackFrame frame = stackTrace.GetFrame(i);
            System.Reflection.MethodBase method = frame.GetMethod();
            System.Type declaringType = method.DeclaringType;
            if ((declaringType != null) && (declaringType.Assembly != typeof(vivelm).Assembly) && !declaringType.Assembly.FullName.StartsWith(viveoi.abscde(140753))) return declaringType.Assembly;
        }

        return null;
    }
}
