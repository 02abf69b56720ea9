/*
 * Abstract base for diagnostic collectors, each holding the LogNode it reports into and a list of
 * formatted exception logs. Subclasses fill the node in Collect, and can record exceptions through
 * AddException and attach that list to a node through WriteLogs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IronPdf.Extensions
{
  internal abstract class Logger : DiagnosticBase
  {
#region Private Fields

    private LogNode node;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly List<LogNode> logs;

#endregion
#region Public Properties

    public List<LogNode> Logs => logs;

    public LogNode Node => node;

#endregion
#region Constructors

    public Logger(LogNode logNode)
    {
      logs = new List<LogNode>();
      node = logNode;
    }

#endregion
#region Public Methods

    public abstract void Collect();

#endregion
#region Protected Methods

    protected void WriteLogs(LogNode target)
    {
      if (Logs.Count > 0)
        target.AddValue("Logs: ", Logs);
    }

    protected void AddException(Exception exception)
    {
      // Any exception thrown while formatting or adding is swallowed, so that log entry is lost
      // instead of escaping the caller.
      try
      {
        Logs.Add(DiagnosticsHelper.FormatException(exception, false, true));
      }
      catch (Exception)
      {
      }
    }

#endregion
  }
}
