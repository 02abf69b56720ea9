/*
 * Tracks how often one type and assembly pair was seen, and when. The first Increment stamps
 * Registered, each later one moves Closed, and Duration is the span between the two.
 */
using System;

namespace IronPdf.Extensions
{
  internal sealed class IowActivity
  {
    private string _name;

    public string Name
    {
      set { _name = value; }
    }

    public string Settings { get; set; }

    public int TimeoutMilliseconds { get; set; }

    public DateTime Registered { get; private set; }

    public DateTime? Closed { get; private set; }

    public TimeSpan? Duration
    {
      get
      {
        if (Closed == null) return null;
        return Closed.Value - Registered;
      }
    }

    public IowActivity(string name, string settings)
    {
      if (name == null)
        throw new ArgumentNullException("name");
      if (settings == null)
        throw new ArgumentNullException("settings");

      Name = name;
      Settings = settings;
    }

    public void Increment()
    {
      // TimeoutMilliseconds acts as the hit count here, so zero marks the first call; three calls
      // set Registered once and Closed twice.
      if (TimeoutMilliseconds == 0)
        Registered = DateTime.UtcNow;
      else
        Closed = DateTime.UtcNow;
      TimeoutMilliseconds++;
    }
  }
}
