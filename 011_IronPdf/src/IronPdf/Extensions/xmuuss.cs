/*
 * Returns the executing assembly's version as a string, reading it once and caching it in a static
 * field for later calls.
 */
using System;
using System.Reflection;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{

  internal sealed class xmuuss
  {

    private static string version;

    public static string Version
    {
      get
      {
        if (version == null && Assembly.GetExecutingAssembly().GetName().Version.ToString() is var str)
        {
          version = str;
        }

        return (version ?? "");
      }
    }
  }
}
