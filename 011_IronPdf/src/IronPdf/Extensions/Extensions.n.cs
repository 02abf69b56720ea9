/*
 * A single shared instance reports facts about the running process to callers of mumaey. Some
 * values are read from other classes, one is counted from the operating system, and one is read
 * from Environment.
 */
using IronPdf.Extensions;
using System;
using System.Diagnostics;
using System.IO.Compression;
using System.Management;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
  internal sealed class mumafz : mumaey
  {
    public static readonly mumafz lxbbas;

    /// <summary>
    /// The static constructor builds lxbbas once, before any member of the type is first used.
    /// </summary>
    static mumafz() => mumafz.lxbbas = new mumafz();

    public bool scwqbb => mumaku.vegwqs;

    public string scwqbc => mumaku.vegwqt;

    /// <summary>
    /// An empty nullable DateTime is passed, so no date is supplied to the check.
    /// </summary>
    public bool scwqbd => mumakt.lbbseq(new DateTime?());

    public string scwqbh => this.scwqbf;

    public int scwqbe
    {
      get
      {
        try
        {
          return mumakm.nwkkvl;
        }
        catch (Exception)
        {
          // If reading the count throws, it falls back to counting running processes that share
          // this process's name, the current one included.
          return Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length;
        }
      }
    }

    public string scwqbg => mumakt.lbbser();

    public string scwqbf => mumakm.nwkkvk;

    public bool scwqbi => Environment.Is64BitProcess;

    /// <summary>
    /// A null source gives an empty string, not an exception.
    /// </summary>
    public string ljatsc(mumafd source) => source != null ? source.vbeqlf : string.Empty;
  }
}
