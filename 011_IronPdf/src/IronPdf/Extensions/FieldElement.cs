/*
 * Provides the shared base for field elements that serialize themselves as runs of byte tokens
 * written straight into a Stream. Subclasses supply the instruction and result bytes through two
 * abstract hooks, and the base holds the common tokens plus private helpers that each write one
 * fragment: a header, an instruction opening or tail, a result opening, or an empty group. Boolean
 * flags, changed only through their setters, decide which optional tokens the header and
 * instruction tail include. A ContentWriter and a FormatWriter built from it travel together, and
 * SetWriter and the Format setter rebuild or update the FormatWriter so both keep pointing at the
 * same writer and format.
 */
using System.IO;

namespace IronPdf.Extensions
{
  internal abstract class FieldElement : ContentElement, IWritableElement, IDocumentNode
  {
    public const double DefaultSize = 20;
    private static readonly byte[] _prefixToken;
    private static readonly byte[] _fieldKeyword;
    private static readonly byte[] _firstModifierToken;
    private static readonly byte[] _secondModifierToken;
    private static readonly byte[] _instructionKeyword;
    private static readonly byte[] _thirdModifierToken;
    private static readonly byte[] _fourthModifierToken;
    private static readonly byte[] _resultKeyword;
    /// <summary>
    /// These tokens are public so subclasses such as TextField can write FieldStart, GroupStart and
    /// GroupEnd directly when they replace the whole output.
    /// </summary>
    public static readonly byte[] GroupEnd;
    public static readonly byte[] Separator;
    public static readonly byte[] GroupStart;
    public static readonly byte[] FieldStart;
    /// <summary>
    /// The flags start false. They change only through the setters below and are read when the
    /// header and instruction tail decide which optional tokens to emit.
    /// </summary>
    private bool _hasPrefix;
    private bool _firstModifier;
    private bool _secondModifier;
    private bool _thirdModifier;
    private bool _fourthModifier;
    /// <summary>
    /// This is built from _writer and the current format. If either is replaced without updating
    /// it, formatting output would still target the old writer or format.
    /// </summary>
    private FormatWriter _formatWriter;
    private bool _primaryOption;
    private bool _secondaryOption;
    /// <summary>
    /// Every subclass constructor in this document that takes no writer passes null here. SetWriter
    /// must run before any code that calls _writer.WriteText, or that call dereferences null.
    /// </summary>
    protected ContentWriter _writer;

    /// <summary>
    /// Subclass hook for the instruction bytes. FixedField and FixedResultField write a fixed token
    /// here, while TextField leaves it empty because its own Write produces everything.
    /// </summary>
    protected abstract void WriteInstruction(Stream stream);

    protected abstract void WriteResult(Stream stream);

    protected FieldElement(ContentWriter writer)
      : this(writer, new ElementFormat())
    {
    }

    /// <summary>
    /// The base element receives empty content, because field output comes from the token writers
    /// and not from element text. The FormatWriter is created from the same writer and format
    /// passed in here.
    /// </summary>
    protected FieldElement(ContentWriter writer, ElementFormat format)
      : base(string.Empty, format)
    {
      _writer = writer;
      _formatWriter = new FormatWriter(_writer, format);
    }

    /// <summary>
    /// Writes FieldStart and the field keyword, then appends the modifier tokens for whichever
    /// flags are set, always in first, second, third, fourth order. For example, with only the
    /// second and fourth flags set, the output is FieldStart, keyword, second token, fourth token.
    /// </summary>
    private void WriteFieldHeader(Stream stream)
    {
      stream.Write(FieldStart, ConstantPool.GetInt(0), FieldStart.Length);
      stream.Write(_fieldKeyword, ConstantPool.GetInt(0), _fieldKeyword.Length);
      if (_firstModifier)
        stream.Write(_firstModifierToken, ConstantPool.GetInt(0), _firstModifierToken.Length);
      if (_secondModifier)
        stream.Write(_secondModifierToken, ConstantPool.GetInt(0), _secondModifierToken.Length);
      if (_thirdModifier)
        stream.Write(_thirdModifierToken, ConstantPool.GetInt(0), _thirdModifierToken.Length);
      if (!_fourthModifier)
        return;
      stream.Write(_fourthModifierToken, ConstantPool.GetInt(0), _fourthModifierToken.Length);
    }

    private void WriteGroupEnd(Stream stream)
    {
      stream.Write(GroupEnd, ConstantPool.GetInt(0), GroupEnd.Length);
    }

    /// <summary>
    /// Writes FieldStart first. The loop then steps a state value through table-driven transitions
    /// that decide when to emit GroupStart and the instruction keyword and when to return.
    /// </summary>
    private void WriteInstructionStart(Stream stream)
    {
      stream.Write(FieldStart, ConstantPool.GetInt(0), FieldStart.Length);
      // The state, selector and route values are recomputed on every pass from pool lookups. Only
      // the inner state cases perform writes, and one of them returns.
      int state = FlowSeed.Get(95);
      int selector = 26;
      selector ^= ConstantPool.GetInt(1222);
      int route = ConstantPool.GetInt(79);
      while (true)
      {
        route ^= ConstantPool.GetInt(1207);
        switch (route - 168)
        {
          case 0:
            switch (selector - 175)
            {
              case 0:
                switch (state)
                {
                  case -167:
                    state = FlowTable.Instance.Lookup(78);
                    break;
                  case -166:
                    stream.Write(GroupStart, ConstantPool.GetInt(0), GroupStart.Length);
                    state = -13;
                    break;
                  case -165:
                    stream.Write(_instructionKeyword, ConstantPool.GetInt(0), _instructionKeyword.Length);
                    state = -11;
                    break;
                  case -164:
                    return;
                  default:
                    selector = 24;
                    selector ^= ConstantPool.GetInt(1222);
                    route = ConstantPool.GetInt(79);
                    continue;
                }
                state ^= ConstantPool.GetInt(1230);
                selector = ConstantPool.GetInt(33);
                route = 13;
                continue;
              case 1:
                state = FlowSeed.Get(95);
                selector = 26;
                selector ^= ConstantPool.GetInt(1222);
                route = ConstantPool.GetInt(79);
                continue;
              case 2:
                selector = ConstantPool.GetInt(88);
                selector ^= ConstantPool.GetInt(1222);
                route = ConstantPool.GetInt(79);
                continue;
              case 3:
                state ^= ConstantPool.GetInt(1230);
                selector = ConstantPool.GetInt(33);
                route = 13;
                continue;
              default:
                route = 12;
                continue;
            }
          case 1:
            route = 15;
            continue;
          case 2:
            selector = ConstantPool.GetInt(33);
            route = 13;
            continue;
          case 3:
            selector ^= ConstantPool.GetInt(1222);
            route = ConstantPool.GetInt(79);
            continue;
          default:
            route = ConstantPool.GetInt(79);
            continue;
        }
      }
    }

    /// <summary>
    /// With the prefix flag set, the output is GroupStart, then the prefix token, then GroupEnd.
    /// Without it, only GroupEnd is written, which closes a group opened earlier.
    /// </summary>
    private void WriteInstructionTail(Stream stream)
    {
      if (_hasPrefix)
      {
        stream.Write(GroupStart, ConstantPool.GetInt(0), GroupStart.Length);
        stream.Write(_prefixToken, ConstantPool.GetInt(0), _prefixToken.Length);
      }
      stream.Write(GroupEnd, ConstantPool.GetInt(0), GroupEnd.Length);
    }

    /// <summary>
    /// Works like the instruction opening: FieldStart is written first, then a state-driven loop
    /// emits the result keyword and GroupStart at the steps its transitions select before
    /// returning.
    /// </summary>
    private void WriteResultStart(Stream stream)
    {
      stream.Write(FieldStart, ConstantPool.GetInt(0), FieldStart.Length);
      int state = ConstantPool.GetInt(26);
      int selector = 3;
      selector ^= ConstantPool.GetInt(1230);
      int route = ConstantPool.GetInt(91);
      while (true)
      {
        route ^= ConstantPool.GetInt(1234);
        switch (route - 172)
        {
          case 0:
            switch (selector - 169)
            {
              case 0:
                state = ConstantPool.GetInt(26);
                selector = 3;
                selector ^= ConstantPool.GetInt(1230);
                route = ConstantPool.GetInt(91);
                continue;
              case 1:
                selector = ConstantPool.GetInt(26);
                selector ^= ConstantPool.GetInt(1230);
                route = ConstantPool.GetInt(91);
                continue;
              case 2:
                switch (state)
                {
                  case 168:
                    state = ConstantPool.GetInt(13);
                    break;
                  case 169:
                    stream.Write(_resultKeyword, ConstantPool.GetInt(0), _resultKeyword.Length);
                    state = 6;
                    break;
                  case 170:
                    stream.Write(GroupStart, ConstantPool.GetInt(0), GroupStart.Length);
                    state = 7;
                    break;
                  case 171:
                    return;
                  default:
                    selector = 6;
                    selector ^= ConstantPool.GetInt(1230);
                    route = ConstantPool.GetInt(91);
                    continue;
                }
                state ^= ConstantPool.GetInt(1228);
                selector = ConstantPool.GetInt(13);
                route = ConstantPool.GetInt(94);
                continue;
              case 3:
                state ^= ConstantPool.GetInt(1228);
                selector = ConstantPool.GetInt(13);
                route = ConstantPool.GetInt(94);
                continue;
              default:
                route = 30;
                continue;
            }
          case 1:
            route = 29;
            continue;
          case 2:
            selector = ConstantPool.GetInt(13);
            route = ConstantPool.GetInt(94);
            continue;
          case 3:
            selector ^= ConstantPool.GetInt(1230);
            route = ConstantPool.GetInt(91);
            continue;
          default:
            route = ConstantPool.GetInt(91);
            continue;
        }
      }
    }

    /// <summary>
    /// Writes a group that is opened and closed at once, with nothing between GroupStart and
    /// GroupEnd.
    /// </summary>
    private void WriteEmptyGroup(Stream stream)
    {
      stream.Write(GroupStart, ConstantPool.GetInt(0), GroupStart.Length);
      stream.Write(GroupEnd, ConstantPool.GetInt(0), GroupEnd.Length);
    }

    public override bool SupportsChildren()
    {
      return ConstantPool.GetInt(0) != 0;
    }

    public bool HasPrefix()
    {
      return _hasPrefix;
    }

    public bool HasFirstModifier()
    {
      return _firstModifier;
    }

    public bool HasSecondModifier()
    {
      return _secondModifier;
    }

    public bool HasThirdModifier()
    {
      return _thirdModifier;
    }

    public bool HasFourthModifier()
    {
      return _fourthModifier;
    }

    public bool GetPrimaryOption()
    {
      return _primaryOption;
    }

    public bool GetSecondaryOption()
    {
      return _secondaryOption;
    }

    public void SetPrefix(bool value)
    {
      _hasPrefix = value;
    }

    public void SetFirstModifier(bool value)
    {
      _firstModifier = value;
    }

    public void SetSecondModifier(bool value)
    {
      _secondModifier = value;
    }

    public void SetThirdModifier(bool value)
    {
      _thirdModifier = value;
    }

    public void SetFourthModifier(bool value)
    {
      _fourthModifier = value;
    }

    public void SetPrimaryOption(bool value)
    {
      _primaryOption = value;
    }

    public void SetSecondaryOption(bool value)
    {
      _secondaryOption = value;
    }

    /// <summary>
    /// Updates the existing FormatWriter in place rather than replacing it, so the format it was
    /// built with is kept while its writer changes.
    /// </summary>
    public void SetWriter(ContentWriter writer)
    {
      _writer = writer;
      _formatWriter.SetWriter(_writer);
    }

    public override ElementFormat Format
    {
      // Assigning a format replaces the FormatWriter with a new one bound to the current _writer.
      // Call SetWriter first if the writer is also changing, or the new FormatWriter captures the
      // old one.
      set
      {
        base.Format = value;
        _formatWriter = new FormatWriter(_writer, value);
      }
    }
  }
}
