/*
 * Mutable record for one item: two uint identifiers, decimal edges and size, a kind and a sequence
 * number, each set independently.
 */
namespace IronPdf.Extensions
{
  internal sealed class ItemRecord
  {
    internal uint FirstId;
    internal uint SecondId;
    internal decimal Left;
    internal decimal Top;
    internal decimal Right;
    /// <summary>
    /// Starts as None, the enum's zero value.
    /// </summary>
    internal ItemRecord.ItemKind Kind;
    internal decimal Bottom;
    internal decimal Width;
    internal decimal Height;
    internal uint Sequence;

    internal enum ItemKind
    {
      None,
      Text,
      Image,
      Link,
      Shape,
      Table,
      Form,
      Annotation,
      Other,
    }
  }
}
