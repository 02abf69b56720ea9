/*
 * A Logger whose Collect does nothing, so its node receives no entries.
 */
namespace IronPdf.Extensions
{
  internal sealed class EmptyLogger : Logger
  {
#region Constructors

    public EmptyLogger(LogNode node)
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
