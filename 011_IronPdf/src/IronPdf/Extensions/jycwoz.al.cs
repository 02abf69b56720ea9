/*
 * Gathers cached, human-readable descriptions of the runtime, process, operating system, culture
 * and machine for analytics, plus a short string hash. Each getter stores its result in a static
 * field and treats a null, empty or whitespace field as "not yet computed". Some failures return
 * "unknown" without storing it, so the next call retries; others store "unknown" and keep it.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Net.NetworkInformation;

namespace IronPdf.Extensions
{
  internal static class EnvironmentInfo
  {
    private static string architecture = string.Empty;
    private static string assemblyVersion;
    private static string clrDescription;
    private static string operatingSystem = string.Empty;
    private static string uiCulture = string.Empty;
    private static string reserved;
    private static string runtimeFlavor;
    private static string buildConfiguration = string.Empty;
    private static string machineFingerprint = string.Empty;

    /// <summary>
    /// A failure returns "unknown" without caching it, so later calls try again.
    /// </summary>
    internal static string AssemblyVersion
    {
      get
      {
        if (!string.IsNullOrWhiteSpace(EnvironmentInfo.assemblyVersion))
          return EnvironmentInfo.assemblyVersion;
        try
        {
          string version = Installation.atxz().GetName().Version.ToString();
          EnvironmentInfo.assemblyVersion = version;
          return version;
        }
        catch
        {
          return "unknown";
        }
      }
    }

    /// <summary>
    /// True only when sxehdk(false) returns false and the installation's anonymous analytics
    /// setting is on.
    /// </summary>
    internal static bool ShouldSendAnalytics => !PdfDocument.sxehdk(false) && Installation.SendAnonymousAnalyticsAndCrashData;

    internal static string RuntimeFlavor
    {
      get
      {
        // When neither type below is found, the empty result counts as not computed, so the lookup
        // runs again on every call and returns "".
        if (!string.IsNullOrWhiteSpace(EnvironmentInfo.runtimeFlavor))
          return EnvironmentInfo.runtimeFlavor;
        try
        {
          string str = "";
          // Type.GetType returns null when the named type cannot be found, so each check is a
          // presence test.
          bool isMono = Type.GetType("Mono.Runtime") != (Type) null;
          bool isCore = Type.GetType("System.Runtime.Loader.AssemblyLoadContext") != (Type) null;
          // Both types present yields the combined label; the order of the checks matters, because
          // the single-runtime branches would otherwise take that case.
          if (isMono & isCore)
            str = ".Net Core on Mono";
          else if (isMono)
            str = ".Net Mono";
          else if (isCore)
            str = ".Net Core";
          EnvironmentInfo.runtimeFlavor = str;
          return str;
        }
        catch
        {
          return "unknown";
        }
      }
    }

    public static string Architecture()
    {
      if (!string.IsNullOrWhiteSpace(EnvironmentInfo.architecture))
        return EnvironmentInfo.architecture;
      try
      {
        // IntPtr.Size is 4 in a 32-bit process, so a 64-bit process gives "64 Bit host with 64 Bit
        // app".
        string str1 = IntPtr.Size == 4 ? "32 Bit" : "64 Bit";
        string str2 = (Environment.Is64BitProcess ? 1 : 0) != 0 ? "64 Bit" : "32 Bit";
        EnvironmentInfo.architecture = str1 + " host with " + str2 + " app";
      }
      catch
      {
        EnvironmentInfo.architecture = "unknown";
      }
      return EnvironmentInfo.architecture;
    }

    /// <summary>
    /// Interleaved DJB-style hash: even-index characters go into num1 and odd-index ones into num2,
    /// each step multiplying by 33 and XORing in the character. Hashing stops at the end or at the
    /// first NUL. A null text throws. The result is lowercase hex.
    /// </summary>
    public static string ShortHash(string text)
    {
      uint num1 = 5381;
      uint num2 = 5381;
      for (int index = 0; index < text.Length && text[index] > char.MinValue; index += 2)
      {
        num1 = (num1 << 5) + num1 ^ (uint) text[index];
        // An odd-length string puts its last character into num1 and then breaks here.
        if (index != text.Length - 1 && text[index + 1] != char.MinValue)
          num2 = (num2 << 5) + num2 ^ (uint) text[index + 1];
        else
          break;
      }
      // For "ab": num1 = 177604 and num2 = 177607, so 177604 + 177607 * 38 = 6926670, which gives
      // "69b14e".
      return Convert.ToString(num1 + num2 * 38U, 16);
    }

    public static string Reserved => "Not Implemented";

    public static string OperatingSystem
    {
      get
      {
        if (!string.IsNullOrWhiteSpace(EnvironmentInfo.operatingSystem))
          return EnvironmentInfo.operatingSystem;
        try
        {
          EnvironmentInfo.operatingSystem = Environment.OSVersion.ToString();
        }
        catch
        {
          EnvironmentInfo.operatingSystem = "unknown";
        }
        return EnvironmentInfo.operatingSystem;
      }
    }

    public static string ClrDescription
    {
      get
      {
        if (!string.IsNullOrWhiteSpace(EnvironmentInfo.clrDescription))
          return EnvironmentInfo.clrDescription;
        try
        {
          EnvironmentInfo.clrDescription = string.Format("by {0} CLR", (object) Environment.Version);
          if (Type.GetType("Mono.Runtime") != (Type) null)
            EnvironmentInfo.clrDescription = string.Format("by {0} Portable CLR", (object) Environment.Version);
          else
            EnvironmentInfo.clrDescription = "by Portable CLR " + Environment.Version.ToString();
        }
        catch
        {
          return "unknown";
        }
        return EnvironmentInfo.clrDescription;
      }
    }

    public static string InstalledUiCulture
    {
      get
      {
        if (!string.IsNullOrWhiteSpace(EnvironmentInfo.uiCulture))
          return EnvironmentInfo.uiCulture;
        try
        {
          EnvironmentInfo.uiCulture = CultureInfo.InstalledUICulture.Name;
        }
        catch
        {
          EnvironmentInfo.uiCulture = "unknown";
        }
        return EnvironmentInfo.uiCulture;
      }
    }

    public static string BuildConfiguration
    {
      get
      {
        if (!string.IsNullOrWhiteSpace(EnvironmentInfo.buildConfiguration))
          return EnvironmentInfo.buildConfiguration;
        try
        {
          // Reports whether a debugger is attached, not how the assembly was compiled.
          EnvironmentInfo.buildConfiguration = (Debugger.IsAttached ? 1 : 0) == 0 ? "Release Build" : "Debug Build";
        }
        catch
        {
          EnvironmentInfo.buildConfiguration = "unknown";
        }
        return EnvironmentInfo.buildConfiguration;
      }
    }

    public static string MachineFingerprint
    {
      get
      {
        if (!string.IsNullOrWhiteSpace(EnvironmentInfo.machineFingerprint))
          return EnvironmentInfo.machineFingerprint;
        try
        {
          IPGlobalProperties ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
          string machineName = ipGlobalProperties.HostName;
          // Falls back to the name returned by jyddxk.kndjuy() when the host name is blank.
          if (string.IsNullOrWhiteSpace(machineName))
            machineName = jyddxk.kndjuy().Name;
          EnvironmentInfo.machineFingerprint = "Machine Name: " + machineName;
          // Appends the physical address of every network interface in enumeration order,
          // comma-separated after the machine name.
          foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            EnvironmentInfo.machineFingerprint += string.Format(", {0}", (object) networkInterface.GetPhysicalAddress());
        }
        catch
        {
          EnvironmentInfo.machineFingerprint = "unknown";
        }
        return EnvironmentInfo.machineFingerprint;
      }
    }
  }
}
