/*
 * Event payload carrying one LogEntry and a writable Handled flag. The entry is fixed at
 * construction, while Handled starts false and can be changed by any code holding the args.
 */
using System;
using System.Diagnostics;
using EventArgs = System.EventArgs;

namespace IronPdf.Extensions
{
  internal sealed class LogEventArgs : EventArgs
  {
#region Private Fields

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly LogEntry entry;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool handled;


#endregion
#region Public Properties

    public LogEntry Entry => entry;

    public bool Handled
    {
      get => handled;
      set => handled = value;
    }

#endregion
#region Constructors

    public LogEventArgs(LogEntry logEntry) => entry = logEntry;

#endregion
  }
}
