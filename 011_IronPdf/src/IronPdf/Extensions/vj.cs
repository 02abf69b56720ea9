/*
 * Splits template text into an ordered list of text and tag segments, and also holds a file-copy
 * helper, permission checks and a template exception type. TemplateParser reads all input through
 * one TextReader overload, keeps the whole string in text, and scans it once, switching between
 * text and tag states at StartDelimiter and EndDelimiter. Each segment records only a start offset
 * and length into that shared string and slices its Content lazily. Every Segment registers itself
 * with its parser's collections on construction, so segments list every piece in scan order while
 * tags and texts split them by kind.
 */
using IronPdf;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Net;
using System.Security.Permissions;
using System.Security;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
  internal sealed class PermissionChecker : wxeyql
  {
    /// <summary>
    /// Builds a set holding only unrestricted registry permission and reports whether the current
    /// AppDomain's permission set contains it.
    /// </summary>
    public bool HasRegistryPermission()
    {
      System.Security.PermissionSet permissions_set1 = new System.Security.PermissionSet(System.Security.Permissions.PermissionState.None);
      System.Security.Permissions.RegistryPermission registry_permission = new System.Security.Permissions.RegistryPermission(System.Security.Permissions.PermissionState.Unrestricted);
      permissions_set1.AddPermission(registry_permission);
      System.AppDomain currentDomain = System.AppDomain.CurrentDomain;
      System.Security.PermissionSet permissionSet = currentDomain.PermissionSet;
      return permissions_set1.IsSubsetOf(permissionSet);
    }

    /// <summary>
    /// Same subset test as HasRegistryPermission, but for unrestricted DNS permission.
    /// </summary>
    public bool HasDnsPermission()
    {
      System.Security.PermissionSet permissions_set1 = new System.Security.PermissionSet(System.Security.Permissions.PermissionState.None);
      System.Net.DnsPermission dns_permission = new System.Net.DnsPermission(System.Security.Permissions.PermissionState.Unrestricted);
      permissions_set1.AddPermission(dns_permission);
      System.AppDomain currentDomain = System.AppDomain.CurrentDomain;
      System.Security.PermissionSet permissionSet = currentDomain.PermissionSet;
      return permissions_set1.IsSubsetOf(permissionSet);
    }
  }

  internal sealed class TemplateException : System.Exception
  {
    public TemplateException(string message)
      : base(message)
    {
    }
  }

  internal struct FileHelper
  {
    /// <summary>
    /// Does nothing when the source is missing; otherwise creates the destination folder and
    /// overwrites any existing file.
    /// </summary>
    internal static void CopyFile(string source, string destination)
    {
      if (!System.IO.File.Exists(source))
        return;
      System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(destination));
      // File.Copy with overwrite fails on a read-only target, so that flag is cleared first.
      if (System.IO.File.Exists(destination))
        FileHelper.ClearReadOnly(destination);
      System.IO.File.Copy(source, destination, true);
    }

    internal static void ClearReadOnly(string path)
    {
      if (!System.IO.File.Exists(path))
        return;
      // Masks out only the ReadOnly bit, so every other attribute on the file is kept.
      System.IO.File.SetAttributes(path, System.IO.File.GetAttributes(path) & ~System.IO.FileAttributes.ReadOnly);
    }
  }

  internal sealed partial class TemplateParser
  {
    private int currentChar;
    internal SegmentCollection tags;
    private Segment currentSegment;
    internal SegmentCollection segments;
    private int position;
    private int line;
    private int column;
    private TemplateParser.ParseState state;
    private System.Text.Encoding encoding;
    internal string text;
    internal SegmentCollection texts;
    public string EndDelimiter;
    public string StartDelimiter;
    public string Separator;
    public string Prefix;
    private string placeholderFormat;

    /// <summary>
    /// Joins one entry per segment in scan order. A tag contributes its Name plus a fixed suffix. A
    /// text contributes Prefix plus placeholderFormat filled with a running counter that starts at
    /// 1, so the third text segment is numbered 3 however many tags lie between.
    /// </summary>
    public string Outline
    {
      get
      {
        string result = "";
        int index = 0;
        foreach (Segment segment in this.segments)
        {
          wxeyqs kind = segment.Kind;
          if (kind == wxeyqs.Tag)
          {
            result = result + ((TagSegment) segment).Name + wxfbbi.ohecxb("窐捯罢酽贿ㅽ甪ㅻ", 60137);
          }
          else if (kind == wxeyqs.Text)
          {
            ++index;
            result = result + this.Prefix + string.Format(this.placeholderFormat, (object) index) + wxfbbi.ohecxb("", 60137);
          }
        }
        return result;
      }
    }

    public SegmentCollection Tags => this.tags;

    public SegmentCollection Segments => this.segments;

    public System.Text.Encoding Encoding => this.encoding;

    public SegmentCollection Texts => this.texts;

    /// <summary>
    /// The cast holds because CreateSegment maps Tag to TagSegment; creating the segment also adds
    /// it to tags and segments.
    /// </summary>
    public TagSegment CreateTag() => (TagSegment) this.CreateSegment(wxeyqs.Tag);

    public TextSegment CreateText() => (TextSegment) this.CreateSegment(wxeyqs.Text);

    public void Load(System.IO.Stream stream)
    {
      this.Load(new System.IO.StreamReader(stream));
    }

    public void Load(System.IO.Stream stream, bool detectEncoding)
    {
      this.Load(new System.IO.StreamReader(stream, detectEncoding));
    }

    public void Load(System.IO.Stream stream, System.Text.Encoding encoding)
    {
      this.Load(new System.IO.StreamReader(stream, encoding));
    }

    public void Load(
      System.IO.Stream stream,
      System.Text.Encoding encoding,
      bool detectEncoding)
    {
      this.Load(new System.IO.StreamReader(stream, encoding, detectEncoding));
    }

    public void Load(
      System.IO.Stream stream,
      System.Text.Encoding encoding,
      bool detectEncoding,
      int bufferSize)
    {
      this.Load(new System.IO.StreamReader(stream, encoding, detectEncoding, bufferSize));
    }

    public void Load(string path)
    {
      this.Load(new System.IO.StreamReader(path));
    }

    public void Load(string path, bool detectEncoding)
    {
      this.Load(new System.IO.StreamReader(path, detectEncoding));
    }

    public void Load(string path, System.Text.Encoding encoding)
    {
      this.Load(new System.IO.StreamReader(path, encoding));
    }

    public void Load(string path, System.Text.Encoding encoding, bool detectEncoding)
    {
      this.Load(new System.IO.StreamReader(path, encoding, detectEncoding));
    }

    public void Load(
      string path,
      System.Text.Encoding encoding,
      bool detectEncoding,
      int bufferSize)
    {
      this.Load(new System.IO.StreamReader(path, encoding, detectEncoding, bufferSize));
    }

    /// <summary>
    /// Every Load and LoadString overload ends here. Encoding is taken only from a StreamReader, so
    /// a StringReader leaves the previous value, or null, in place. The input is read fully into
    /// text before parsing, and only a StreamReader is disposed here.
    /// </summary>
    public void Load(System.IO.TextReader reader)
    {
      this.tags.Reset();
      this.texts.Reset();
      System.IO.StreamReader streamReader = reader as System.IO.StreamReader;
      try
      {
        if (streamReader != null)
          this.encoding = streamReader.CurrentEncoding;
        this.text = reader.ReadToEnd();
      }
      finally
      {
        if (streamReader != null)
          ((System.IDisposable) streamReader).Dispose();
      }
      // Parsing needs the whole text in memory, because segments keep offsets into it rather than
      // copies.
      this.Parse();
    }

    public void LoadString(string content)
    {
      this.Load(new System.IO.StringReader(content));
    }

    public void Save(System.IO.Stream stream)
    {
      // Uses the encoding captured by the last Load, falling back to UTF-8 when none was captured.
      this.Save(new System.IO.StreamWriter(stream, this.GetEncoding()));
    }

    public void Save(System.IO.Stream stream, System.Text.Encoding encoding)
    {
      this.Save(new System.IO.StreamWriter(stream, encoding));
    }

    public void Save(string path)
    {
      // The false argument makes the writer replace the file rather than append to it.
      this.Save(new System.IO.StreamWriter(path, false, this.GetEncoding()));
    }

    public void Save(string path, System.Text.Encoding encoding)
    {
      this.Save(new System.IO.StreamWriter(path, false, encoding));
    }

    public void Save(System.IO.StreamWriter writer)
    {
      this.Write(writer);
    }

    public void Write(System.IO.TextWriter writer) => writer.Flush();

    /// <summary>
    /// Any kind other than Tag or Text throws NotSupportedException, and nothing is registered in
    /// that case.
    /// </summary>
    internal Segment CreateSegment(wxeyqs kind)
    {
      if (kind == wxeyqs.Tag)
        return new TagSegment(this);
      if (kind == wxeyqs.Text)
        return new TextSegment(this);
      throw new System.NotSupportedException();
    }

    internal System.Text.Encoding GetEncoding() => this.encoding != null ? this.encoding : System.Text.Encoding.UTF8;

    /// <summary>
    /// Starts with a text segment, so the segment list always begins with a text piece, which may
    /// be empty when the input opens with a tag.
    /// </summary>
    private void Parse()
    {
      this.state = TemplateParser.ParseState.Text;
      this.position = 0;
      this.currentSegment = this.CreateSegment(wxeyqs.Text);
      while (this.position < this.text.Length)
      {
        this.currentChar = (int) this.text[this.position];
        this.egpwqq();
        if (this.state == TemplateParser.ParseState.Text)
        {
          // The code treats position - 1 as the index where a delimiter would begin. A delimiter
          // is also skipped when position plus its length reaches the end of the text, so a
          // delimiter at the very end never matches.
          if (this.position + this.StartDelimiter.Length >= this.text.Length || this.text.Substring(this.position - 1, this.StartDelimiter.Length) != this.StartDelimiter)
            continue;
          this.state = TemplateParser.ParseState.Tag;
          // The text segment ends just before the start delimiter, so the delimiter itself belongs
          // to the new tag.
          this.currentSegment.length = this.position - 1 - this.currentSegment.start;
          this.currentSegment = this.CreateSegment(wxeyqs.Tag);
          this.BeginSegment();
        }
        else if (this.state == TemplateParser.ParseState.Tag)
        {
          if (this.position + this.EndDelimiter.Length >= this.text.Length || this.text.Substring(this.position - 1, this.EndDelimiter.Length) != this.EndDelimiter)
            continue;
          this.state = TemplateParser.ParseState.Text;
          // The tag's length runs past the end delimiter, so tag Content includes both delimiters.
          // For example, with start 10, position 20 and a two-character delimiter, the length is
          // 12.
          this.currentSegment.length = this.position + this.EndDelimiter.Length - this.currentSegment.start;
          // Moves the scan past the end delimiter so its characters are not rechecked as text.
          this.position += this.EndDelimiter.Length;
          this.column += this.EndDelimiter.Length;
          this.currentSegment = this.CreateSegment(wxeyqs.Text);
          this.BeginSegment();
        }
      }
      // Closes whichever segment is still open when the input runs out.
      this.currentSegment.length = this.position - this.currentSegment.start;
    }

    private void BeginSegment()
    {
      // Stamps the new segment with the current line and column and a start at position - 1, the
      // delimiter's first character.
      this.currentSegment.Line = this.line;
      this.currentSegment.column = this.column;
      this.currentSegment.start = this.position - 1;
      this.currentSegment.length = 0;
    }

    private enum ParseState
    {
      Text,
      Tag,
    }
  }

  internal sealed class TagSegment : Segment
  {
    private string name;

    internal TagSegment(TemplateParser parser)
      : base(parser, wxeyqs.Tag)
    {
    }

    public string Name
    {
      get
      {
        if (this.name == null)
        {
          // Strips both delimiters from Content and trims the rest. For example, with
          // two-character delimiters and a 12-character Content, it takes 7 characters from index
          // 2. When the result begins with a fixed marker, its first character is replaced by the
          // parser's Prefix. The result is cached after the first read.
          this.name = this.Content.Substring(this.parser.StartDelimiter.Length, this.Content.Length - this.parser.EndDelimiter.Length - this.parser.StartDelimiter.Length - 1).Trim();
          if (this.name.StartsWith(wxfbbi.ohecxb("点摦㿨", 61671)))
            this.name = this.parser.Prefix + this.name.Substring(1, this.name.Length - 1);
        }
        return this.name;
      }
      // A value set here overrides the name derived from Content.
      set => this.name = value;
    }
  }

  internal abstract class Segment
  {
    internal TemplateParser parser;
    private string content;
    internal int start;
    internal int length;
    private int line;
    internal int column;
    internal wxeyqs kind;

    /// <summary>
    /// Self-registration happens on every construction, so a segment cannot exist apart from its
    /// parser's collections.
    /// </summary>
    internal Segment(TemplateParser parser, wxeyqs kind)
    {
      this.parser = parser;
      this.kind = kind;
      if (kind == wxeyqs.Tag)
        parser.tags.Add(this);
      else if (kind == wxeyqs.Text)
        parser.texts.Add(this);
      parser.segments.Add(this);
    }

    public string Content
    {
      get
      {
        // Slices the parser's text only on first access and caches the result. A value stored
        // through the setter replaces the slice from then on.
        if (this.content == null)
          this.content = this.parser.text.Substring(this.start, this.length);
        return this.content;
      }
      internal set => this.content = value;
    }

    public wxeyqs Kind => this.kind;

    public int Line
    {
      get => this.line;
      internal set => this.line = value;
    }

    public int Column => this.column;

    public int Start => this.start;
  }

  internal sealed class SegmentCollection : System.Collections.IEnumerable
  {
    private TemplateParser parser;
    private System.Collections.Generic.IList<Segment> items = new System.Collections.Generic.List<Segment>();

    internal SegmentCollection(TemplateParser parser) => this.parser = parser;

    public TemplateParser Parser => this.parser;

    public int Count => this.items.Count;

    public Segment this[int index] => this.items[index];

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => this.GetEnumerator();

    /// <summary>
    /// Appends to the end of the list, in the order the parser creates segments; null throws.
    /// </summary>
    public void Add(Segment segment)
    {
      if (segment == null)
        throw new System.ArgumentNullException(wxfbbi.ohecxb("쐠匢", 63645));
      this.items.Add(segment);
    }

    public SegmentCollection.Enumerator GetEnumerator() => new SegmentCollection.Enumerator(this.items);

    /// <summary>
    /// Inserts at index 0, shifting all existing items up by one.
    /// </summary>
    public void AddFirst(Segment segment)
    {
      if (segment == null)
        throw new System.ArgumentNullException(wxfbbi.ohecxb("쐠", 61430));
      this.items.Insert(0, segment);
    }

    public void Remove(Segment segment)
    {
      if (segment == null)
        throw new System.ArgumentNullException(wxfbbi.ohecxb("牍Д纔習∍㹎⑐㱒恔∖㡘⥚㭜㭞", 60025));
      // A segment not in the collection makes Remove throw IndexOutOfRangeException rather than
      // return quietly.
      int index = this.IndexOf(segment);
      if (index == -1)
        throw new System.IndexOutOfRangeException();
      this.RemoveAt(index);
    }

    public void Clear()
    {
      this.items.Clear();
    }

    public void RemoveAt(int index) => this.items.RemoveAt(index);

    internal void Reset() => this.items.Clear();

    /// <summary>
    /// Compares by reference, so only the same instance is found; returns -1 when there is no
    /// match.
    /// </summary>
    internal int IndexOf(Segment segment)
    {
      if (segment == null)
        throw new System.ArgumentNullException(wxfbbi.ohecxb("牍Д", 61933));
      for (int index = 0; index < this.items.Count; ++index)
      {
        if (this.items[index] == segment)
          return index;
      }
      return -1;
    }

    /// <summary>
    /// Walks the live list by index with no snapshot or version check, so adding or removing items
    /// during a loop shifts which items are visited.
    /// </summary>
    public class Enumerator : System.Collections.IEnumerator
    {
      private int index;
      private System.Collections.Generic.IList<Segment> items;

      internal Enumerator(System.Collections.Generic.IList<Segment> items)
      {
        this.items = items;
        // Starts before the first item; reading Current before the first MoveNext indexes -1 and
        // throws.
        this.index = -1;
      }

      public Segment Current => this.items[this.index];

      object System.Collections.IEnumerator.Current => this.Current;

      public bool MoveNext()
      {
        this.index += 1;
        return this.index < this.items.Count;
      }

      public void Reset() => this.index = -1;
    }
  }

  internal sealed class TextSegment : Segment
  {
    internal TextSegment(TemplateParser parser)
      : base(parser, wxeyqs.Text)
    {
    }

    public string Text
    {
      // Reads and writes share Content, so setting Text replaces the source slice that Content
      // would otherwise return.
      get => this.Content;
      set => this.Content = value;
    }
  }
}
