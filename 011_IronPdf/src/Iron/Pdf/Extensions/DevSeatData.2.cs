/*
 * Builds one snapshot of the host for a license key: runtime, OS and process architecture,
 * processor count, OS version, product assembly name and version, and a machine id. ProjectId
 * hashes the name of the first calling assembly that is neither this one nor a System assembly, so
 * each calling application gets a stable id. IpAddress and Location keep their empty defaults
 * here.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using IronPdf;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

[DiagnosticTable("DevSeatData")]
internal partial class DevSeatData : DiagnosticBase<DevSeatData>
{
    private int _processorCount;

    [JsonProperty(PropertyName = "DotnetVersion")]
    public string DotnetVersion { get; set; } = "";

    [JsonProperty(PropertyName = "OsArchitecture")]
    public string OsArchitecture { get; set; } = "";

    [JsonProperty(PropertyName = "ProcessorCount")]
    public int ProcessorCount
    {
        get => _processorCount;
        set => _processorCount = value;
    }

    [JsonProperty(PropertyName = "ProcessorArchitecture")]
    public string ProcessorArchitecture { get; set; } = "";

    [JsonProperty(PropertyName = "MachineId")]
    public string MachineId { get; set; } = "";

    [JsonProperty(PropertyName = "IpAddress")]
    public string IpAddress { get; set; } = "";

    [JsonProperty(PropertyName = "ProjectId")]
    public string ProjectId { get; set; } = "";

    [JsonProperty("ProductName")] public string ProductName { get; set; } = "";
    [JsonProperty("ProductVersion")] public string ProductVersion { get; set; } = "";
    [JsonProperty("OsInformation")] public string OsInformation { get; set; } = "";
    [JsonProperty("Location")] public string Location { get; set; } = "";
    /// <summary>
    /// Values are read at call time. ProductVersion falls back to an empty string when the
    /// assembly's full name carries no version.
    /// </summary>
    internal static DevSeatData CreateDiagnosticData(string licenseKey, ProductInformation productInfo)
    {
        var diagnosticData = new DevSeatData
        {
            DotnetVersion = RuntimeInformation.FrameworkDescription ?? "",
            OsArchitecture = RuntimeInformation.OSArchitecture.ToString() ?? "",
            ProcessorCount = Environment.ProcessorCount,
            ProcessorArchitecture = RuntimeInformation.ProcessArchitecture.ToString() ?? "",
            MachineId = GetMachineId(),
            LicenseKey = licenseKey,
            ProductName = productInfo.ThisAssemblyName,
            ProductVersion = new AssemblyName(productInfo.ThisAssembly.FullName).Version?.ToString() ?? "",
            OsInformation = Environment.OSVersion.VersionString,
            ProjectId = GetProjectId()
        };

        return diagnosticData;

    }

    private static string GetProjectId()
    {
        var callerAssembly = GetCallerAssembly();
        var assemblyName = callerAssembly?.GetName();
        // When no qualifying frame is found, the project id is an empty string instead of a hash.
        return assemblyName != null ? GenerateGuidFromAssemblyName(assemblyName.Name) : "";
    }

    /// <summary>
    /// MD5 yields exactly the 16 bytes the Guid constructor needs, so a name always maps to the
    /// same id. A name containing "Test" (case-sensitive) gets a suffix: "Shop.Tests" becomes the
    /// guid followed by "-test".
    /// </summary>
    private static string GenerateGuidFromAssemblyName(string assemblyName)
    {
        using var md5 = MD5.Create();
        var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(assemblyName));
        var guid = new Guid(hash);
        return
            $"{guid}{(assemblyName.Contains("Test") ? "-test" : "")}";
    }

    /// <summary>
    /// Walks outward from frame 0, which is this method, and returns the first frame's assembly
    /// that is not this assembly and whose full name does not start with "System".
    /// </summary>
    private static Assembly? GetCallerAssembly()
    {
        // Get the current stack trace
        var stackTrace = new StackTrace();

        // Start from the current frame and go up the stack
        for (var i = 0; i < stackTrace.FrameCount; i += 1)
        {
            var frame = stackTrace.GetFrame(i);
            var method = frame!.GetMethod();
            // DeclaringType can be null for methods not declared on a type, and such frames are
            // skipped.
            var declaringType = method!.DeclaringType;

            // Ensure the method is not null
            if (declaringType != null &&
                declaringType.Assembly != typeof(DevSeatData).Assembly && // Exclude current assembly
                !declaringType.Assembly.FullName!.StartsWith("System")) // Exclude framework assemblies
                return declaringType.Assembly;
        }

        return null; // No non-framework assembly context found
    }
}
