/*
 * Holds a mutable record of five strings and a byte buffer, created empty or copied from another
 * entry through the copy constructor.
 */
using System;

namespace IronPdf.Extensions
{
  internal sealed class NamedDataEntry
  {
    private string key;
    private string type;
    private string source;
    private string name;
    private string description;
    private byte[] data;

    public string Key
    {
      get => this.key;
      set => this.key = value;
    }

    public string Type
    {
      get => this.type;
      set => this.type = value;
    }

    public string Source
    {
      get => this.source;
      set => this.source = value;
    }

    public string Name
    {
      get => this.name;
      set => this.name = value;
    }

    public string Description
    {
      get => this.description;
      set => this.description = value;
    }

    public byte[] Data
    {
      get => this.data;
      set => this.data = value;
    }

    public NamedDataEntry()
    {
    }

    /// <summary>
    /// Copies every field from other; a null argument throws ArgumentNullException rather than
    /// producing an empty entry.
    /// </summary>
    public NamedDataEntry(NamedDataEntry other)
    {
      if (other == null)
        throw new ArgumentNullException(nameof(other));
      this.key = other.Key;
      this.type = other.Type;
      this.source = other.Source;
      this.description = other.Description;
      this.name = other.Name;
      // Clone gives the copy its own byte array, so writing into one entry's bytes doesn't show in
      // the other; a null Data leaves the copy's data null.
      if (other.Data != null)
        this.data = (byte[])other.Data.Clone();
    }
  }
}
