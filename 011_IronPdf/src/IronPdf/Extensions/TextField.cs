/*
 * Defines a field that replaces the base output entirely. Its Write emits a header, FieldStart,
 * one of two markers, GroupStart, then its text, GroupEnd and a trailer, so the abstract hooks are
 * left empty. The marker choice comes from SetUseAlternateMarker, and the text goes through the
 * inherited ContentWriter, which must be set with SetWriter beforehand.
 */
using System.IO;

namespace IronPdf.Extensions
{
  internal sealed class TextField : FieldElement
  {
    private static readonly byte[] _trailer;
    private static readonly byte[] _header;
    private static readonly byte[] _defaultMarker;
    private static readonly byte[] _alternateMarker;
    private readonly string _text;
    /// <summary>
    /// When false, which is the default, Write emits _defaultMarker. When true, it emits
    /// _alternateMarker in the same position.
    /// </summary>
    private bool _useAlternateMarker;

    public TextField(string text)
      : base((ContentWriter) null, new ElementFormat())
    {
      _text = text;
    }

    protected override void WriteInstruction(Stream stream)
    {
    }

    protected override void WriteResult(Stream stream)
    {
    }

    public void SetUseAlternateMarker(bool value)
    {
      _useAlternateMarker = value;
    }

    /// <summary>
    /// The fixed prefix always goes out in the same order: header, FieldStart, marker, GroupStart.
    /// After that, the state loop writes the remaining parts.
    /// </summary>
    public override void Write(Stream stream)
    {
      stream.Write(_header, ConstantPool.GetInt(0), _header.Length);
      stream.Write(FieldStart, ConstantPool.GetInt(0), FieldStart.Length);
      if (_useAlternateMarker)
      {
        stream.Write(_alternateMarker, ConstantPool.GetInt(0), _alternateMarker.Length);
      }
      else
      {
        stream.Write(_defaultMarker, ConstantPool.GetInt(0), _defaultMarker.Length);
      }
      stream.Write(GroupStart, ConstantPool.GetInt(0), GroupStart.Length);
      // Each pass of the loop recomputes route, selector and state from pool values. The state
      // cases decide whether to write the text through _writer, write GroupEnd, write _trailer, or
      // return.
      int state = FlowMixer.Mix(55);
      int selector = 22;
      selector ^= ConstantPool.GetInt(1221);
      int route = ConstantPool.GetInt(94);
      while (true)
      {
        route ^= ConstantPool.GetInt(1230);
        switch (route)
        {
          case 176:
            switch (selector)
            {
              case 175:
                switch (state)
                {
                  case -166:
                    // The two boolean arguments come from different pool entries. Here they are
                    // not the same pair that TableOfContentsField passes for its result text.
                    _writer.WriteText(stream, _text, ConstantPool.GetInt(1) != 0, ConstantPool.GetInt(0) != 0);
                    state = -13;
                    break;
                  case -165:
                    stream.Write(GroupEnd, ConstantPool.GetInt(0), GroupEnd.Length);
                    state = -12;
                    break;
                  case -164:
                    stream.Write(_trailer, ConstantPool.GetInt(0), _trailer.Length);
                    state = -10;
                    break;
                  case -163:
                    state = -11;
                    break;
                  case -162:
                    return;
                  default:
                    selector = ConstantPool.GetInt(55);
                    selector ^= ConstantPool.GetInt(1221);
                    route = ConstantPool.GetInt(94);
                    continue;
                }
                break;
              case 176:
                state = FlowMixer.Mix(55);
                selector = 22;
                selector ^= ConstantPool.GetInt(1221);
                route = ConstantPool.GetInt(94);
                continue;
              case 177:
                selector = 21;
                selector ^= ConstantPool.GetInt(1221);
                route = ConstantPool.GetInt(94);
                continue;
              case 178:
                break;
              default:
                route = 29;
                continue;
            }
            state ^= ConstantPool.GetInt(1222);
            selector = ConstantPool.GetInt(59);
            route = 28;
            continue;
          case 177:
            route = ConstantPool.GetInt(93);
            continue;
          case 178:
            selector = ConstantPool.GetInt(59);
            route = 28;
            continue;
          case 179:
            selector ^= ConstantPool.GetInt(1221);
            route = ConstantPool.GetInt(94);
            continue;
          default:
            route = ConstantPool.GetInt(94);
            continue;
        }
      }
    }
  }
}
