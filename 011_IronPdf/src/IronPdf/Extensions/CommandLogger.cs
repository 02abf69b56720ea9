/*
 * Records Chromium launch diagnostics on the base Logger's node: downloader version and
 * description, whether a debugger is attached, and the full command line built from the current
 * process plus the stored arguments.
 */
using System.Diagnostics;

namespace IronPdf.Extensions
{
  internal sealed class CommandLogger : Logger
  {
#region Private Fields

    private ChromiumCommand command;

#endregion
#region Constructors

    public CommandLogger(LogNode node, ChromiumCommand chromiumCommand)
      : base(node) =>
      command = chromiumCommand;

#endregion
#region Public Methods

    public override void Collect()
    {
      var downloader = ServiceRegistry.Instance.Resolve(typeof(DownloaderInfo)) as DownloaderInfo;

      // If the resolved object is null or is not a DownloaderInfo, the 'as' cast gives null, so
      // both downloader lines are skipped while the other entries are still written.
      if (downloader != null)
      {
        Node.AddText("Downloader Version: ", downloader.Version);
        Node.AddText("Downloader Description: ", downloader.Description);
      }
      Node.AddValue("Debugger.IsAttached: ", Debugger.IsAttached);
      var currentProcess = Process.GetCurrentProcess();
      Node.AddValue("Chromium.Command.Full: ", DiagnosticsHelper.FormatCommandLine(currentProcess, command.Arguments));
    }

#endregion
  }
}
