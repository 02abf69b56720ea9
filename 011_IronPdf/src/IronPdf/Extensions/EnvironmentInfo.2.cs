/*
 * Gathers descriptive strings about the running process and host, such as product and runtime
 * versions, project kind, architecture, OS, culture, debugger state, and host name with network
 * interface addresses, plus a string hash. Most getters return their static cached field when it
 * holds non-whitespace text. Otherwise they compute the value, store it and return it. When an
 * exception occurs they fall back to a fixed string, which some getters cache and others do not.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Net.NetworkInformation;

namespace IronPdf.Extensions
{
  internal static class EnvironmentInfo
  {
    private static string architecture;
    private static string productVersion;
    private static string runtimeVersion;
    private static string osVersion;
    private static string culture;
    private static string extraInfo;
    private static string projectType;
    private static string debuggerState;
    private static string machineInfo;

    internal static string ProductVersion
    {
      get
      {
        if (!string.IsNullOrWhiteSpace(EnvironmentInfo.productVersion))
          return EnvironmentInfo.productVersion;
        try
        {
          string version = Installation.atyb().GetName().Version.ToString();
          EnvironmentInfo.productVersion = version;
          return version;
        }
        catch
        {
          // The fallback is returned without being stored, so the next read tries the version
          // lookup again.
          return oqlkwk.mkhgyn(9203);
        }
      }
    }

    internal static bool AnalyticsEnabled
    {
      get
      {
        // Returns false whenever PdfDocument.lsfnsi(false) is true, before the installation
        // setting is consulted.
        if (PdfDocument.lsfnsi(false))
          return false;
        return Installation.SendAnonymousAnalyticsAndCrashData;
      }
    }

    internal static string ProjectType
    {
      get
      {
        if (!string.IsNullOrWhiteSpace(EnvironmentInfo.projectType))
          return EnvironmentInfo.projectType;
        try
        {
          // Starts from a default label and replaces it according to which of two type-name probes
          // resolve; Type.GetType returns null rather than throwing when a name is not found.
          string windowsFormType = oqlkwk.mkhgyn(9193);
          bool dotNetCoreType = Type.GetType(oqlkwk.mkhgyn(9183)) != (Type) null;
          bool flag = Type.GetType(oqlkwk.mkhgyn(11297)) != (Type) null;
          // If both probes are found, one label applies; if only the first or only the second is
          // found, each has its own label; if neither is found, the default stays.
          bool isAspCore = dotNetCoreType & flag;
          if (isAspCore)
            windowsFormType = oqlkwk.mkhgyn(11374);
          else if (dotNetCoreType)
            windowsFormType = oqlkwk.mkhgyn(11357);
          else if (flag)
            windowsFormType = oqlkwk.mkhgyn(11348);
          EnvironmentInfo.projectType = windowsFormType;
          return windowsFormType;
        }
        catch
        {
          // Not cached, so a later read runs the probes again.
          return oqlkwk.mkhgyn(11346);
        }
      }
    }

    public static string GetArchitecture()
    {
      if (!string.IsNullOrWhiteSpace(EnvironmentInfo.architecture))
        return EnvironmentInfo.architecture;
      try
      {
        // Two readings of bitness, one from pointer size and one from Environment.Is64BitProcess,
        // each choose between the same pair of strings and are joined into one cached description.
        string str1 = IntPtr.Size == oqlkwl.mkhgyn(4) ? oqlkwk.mkhgyn(11333) : oqlkwk.mkhgyn(11336);
        string str2 = Environment.Is64BitProcess ? oqlkwk.mkhgyn(11333) : oqlkwk.mkhgyn(11336);
        EnvironmentInfo.architecture = str1 + oqlkwk.mkhgyn(11334) + str2 + oqlkwk.mkhgyn(11441);
      }
      catch
      {
        EnvironmentInfo.architecture = oqlkwk.mkhgyn(11437);
      }
      return EnvironmentInfo.architecture;
    }

    public static string GetHash(string value)
    {
      // Both accumulators start from the same seed. The loop feeds alternating characters to each,
      // mixing by shifting the accumulator left, adding it back and XOR-ing in the character.
      int num1 = oqlkwl.mkhgyn(37);
      int num2 = num1;
      int index = oqlkwl.mkhgyn(0);
      // Stops at the end of the string or at the first NUL character. An empty string leaves both
      // seeds unchanged, and a null string throws on Length.
      while (index < value.Length && value[index] > (uint) oqlkwl.mkhgyn(0))
      {
        num1 = (num1 << oqlkwl.mkhgyn(26)) + num1 ^ value[index];
        // When the current character is the last one or is followed by NUL, the loop exits before
        // the second accumulator reads past it.
        if (index == value.Length - oqlkwl.mkhgyn(1) || value[index + oqlkwl.mkhgyn(1)] == oqlkwl.mkhgyn(0))
          break;
        num2 = (num2 << oqlkwl.mkhgyn(26)) + num2 ^ value[index + oqlkwl.mkhgyn(1)];
        index += oqlkwl.mkhgyn(2);
      }
      // Int arithmetic here wraps on overflow in the default unchecked context, and the combined
      // value is written out in the base given by the last constant.
      return Convert.ToString(num1 + num2 * oqlkwl.mkhgyn(38), oqlkwl.mkhgyn(35));
    }

    public static string ProductName
    {
      get
      {
        return oqlkwk.mkhgyn(11435);
      }
    }

    public static string OsVersion
    {
      get
      {
        if (!string.IsNullOrWhiteSpace(EnvironmentInfo.osVersion))
          return EnvironmentInfo.osVersion;
        try
        {
          EnvironmentInfo.osVersion = Environment.OSVersion.ToString();
        }
        catch
        {
          EnvironmentInfo.osVersion = oqlkwk.mkhgyn(11416);
        }
        return EnvironmentInfo.osVersion;
      }
    }

    public static string RuntimeVersion
    {
      get
      {
        if (!string.IsNullOrWhiteSpace(EnvironmentInfo.runtimeVersion))
          return EnvironmentInfo.runtimeVersion;
        try
        {
          // This first formatted value is always overwritten by one of the two branches below,
          // which choose a format by whether a named type can be loaded.
          EnvironmentInfo.runtimeVersion = string.Format(oqlkwk.mkhgyn(11414), (object) Environment.Version);
          bool typeFound = Type.GetType(oqlkwk.mkhgyn(11402)) != (Type) null;
          if (typeFound)
            EnvironmentInfo.runtimeVersion = string.Format(oqlkwk.mkhgyn(11513), (object) Environment.Version);
          else
            EnvironmentInfo.runtimeVersion = string.Concat(oqlkwk.mkhgyn(11504), Environment.Version.ToString());
          return EnvironmentInfo.runtimeVersion;
        }
        catch
        {
          // The fallback is returned without being cached, so the next read retries.
          return oqlkwk.mkhgyn(11498);
        }
      }
    }

    public static string Culture
    {
      get
      {
        if (!string.IsNullOrWhiteSpace(EnvironmentInfo.culture))
          return EnvironmentInfo.culture;
        try
        {
          // InstalledUICulture is the UI culture the OS was installed with, not the current
          // thread's culture.
          EnvironmentInfo.culture = CultureInfo.InstalledUICulture.Name;
        }
        catch
        {
          EnvironmentInfo.culture = oqlkwk.mkhgyn(11488);
        }
        return EnvironmentInfo.culture;
      }
    }

    public static string DebuggerState
    {
      get
      {
        if (!string.IsNullOrWhiteSpace(EnvironmentInfo.debuggerState))
          return EnvironmentInfo.debuggerState;
        try
        {
          // Cached on first read, so attaching or detaching a debugger afterwards does not change
          // the returned value.
          EnvironmentInfo.debuggerState = Debugger.IsAttached ? oqlkwk.mkhgyn(11475) : oqlkwk.mkhgyn(11486);
        }
        catch
        {
          EnvironmentInfo.debuggerState = oqlkwk.mkhgyn(11463);
        }
        return EnvironmentInfo.debuggerState;
      }
    }

    public static string MachineInfo
    {
      get
      {
        if (!string.IsNullOrWhiteSpace(EnvironmentInfo.machineInfo))
          return EnvironmentInfo.machineInfo;
        try
        {
          IPGlobalProperties ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
          NetworkInterface[] networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
          string hostName = ipGlobalProperties.HostName;
          // An empty host name from the IP properties is replaced by the Name of the object that
          // oqlkip.ueojvw() returns.
          if (string.IsNullOrWhiteSpace(hostName))
            hostName = oqlkip.ueojvw().Name;
          EnvironmentInfo.machineInfo = string.Concat(oqlkwk.mkhgyn(11581), hostName);
          // Appends one formatted physical address per network interface, in the order
          // GetAllNetworkInterfaces returns them.
          foreach (NetworkInterface networkInterface in networkInterfaces)
            EnvironmentInfo.machineInfo += string.Format(oqlkwk.mkhgyn(11582), (object) networkInterface.GetPhysicalAddress());
          return EnvironmentInfo.machineInfo;
        }
        catch
        {
          // Unlike the success path, this falls through to the shared return, with the fallback
          // now cached.
          EnvironmentInfo.machineInfo = oqlkwk.mkhgyn(11573);
        }
        return EnvironmentInfo.machineInfo;
      }
    }

    static EnvironmentInfo()
    {
      // Only five caches start as empty strings and the rest start null; the IsNullOrWhiteSpace
      // checks treat both as not yet computed.
      EnvironmentInfo.architecture = string.Empty;
      EnvironmentInfo.osVersion = string.Empty;
      EnvironmentInfo.debuggerState = string.Empty;
      EnvironmentInfo.culture = string.Empty;
      EnvironmentInfo.machineInfo = string.Empty;
    }
  }
}
