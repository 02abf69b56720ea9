/*
 * Holds a mutable record of six string fields, created empty or copied from another entry through
 * the copy constructor.
 */
using System;

namespace IronPdf.Extensions
{
  internal sealed class NamedTextEntry
  {
    private string key;
    private string name;
    private string value;
    private string kind;
    private string reference;
    private string comment;

    public string Key
    {
      get => this.key;
      set => this.key = value;
    }

    public string Name
    {
      get => this.name;
      set => this.name = value;
    }

    public string Value
    {
      get => this.value;
      set => this.value = value;
    }

    public string Kind
    {
      get => this.kind;
      set => this.kind = value;
    }

    public string Reference
    {
      get => this.reference;
      set => this.reference = value;
    }

    public string Comment
    {
      get => this.comment;
      set => this.comment = value;
    }

    public NamedTextEntry()
    {
    }

    /// <summary>
    /// Copies all six fields by reference, which is enough for an independent copy because strings
    /// are immutable; later setter calls on either entry don't affect the other.
    /// </summary>
    public NamedTextEntry(NamedTextEntry source)
    {
      // A null source throws instead of producing an empty entry.
      if (source == null)
        throw new ArgumentNullException(nameof(source));
      this.key = source.Key;
      this.value = source.Value;
      this.reference = source.Reference;
      this.comment = source.Comment;
      this.kind = source.Kind;
      this.name = source.Name;
    }
  }
}
