/*
 * A Logger whose Collect adds nothing, leaving its LogNode exactly as passed in.
 */
namespace IronPdf.Extensions
{
  internal sealed class AsyncLogger : Logger
  {
#region Public Constructors

    public AsyncLogger(LogNode node)
      : base(node)
    {
    }

#endregion
#region Public Methods

    public override void Collect()
    {
    }

#endregion
  }
}
