/*
 * Provides helper types for XML processing, character decoding and encoding, and awaiting values.
 * UnsupportedSecurityIdentifier throws PlatformNotSupportedException from every member.
 * AsyncValue<T> hands out awaiters that report completion from the wrapped value's rviefd flag.
 * The Decoder subclasses either count hex digits or widen each byte to one char.
 * CharEntityEncoderFallback lazily creates one shared buffer that replays its chars through a
 * cursor. CompiledPathExpression keeps a query tree that must be bound to a context through mvallb
 * before QueryTree can be read, and mvalkz can add sort keys to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
namespace IronPdf.Extensions
{
  /// <summary>
  /// Each constructor, property, method and operator throws PlatformNotSupportedException with the
  /// same ggajox.xyvdkl message, so no instance can be built or compared.
  /// </summary>
  internal sealed class UnsupportedSecurityIdentifier : ggajoz
  {
    public UnsupportedSecurityIdentifier(byte[] binaryForm, int offset) => throw new PlatformNotSupportedException(ggajox.xyvdkl);
    public UnsupportedSecurityIdentifier(System.IntPtr binaryForm) => throw new PlatformNotSupportedException(ggajox.xyvdkl);
    public UnsupportedSecurityIdentifier(ggajpe identifierType, UnsupportedSecurityIdentifier domainIdentifier) => throw new PlatformNotSupportedException(ggajox.xyvdkl);
    public UnsupportedSecurityIdentifier(string text) => throw new PlatformNotSupportedException(ggajox.xyvdkl);
    public UnsupportedSecurityIdentifier AccountDomainIdentifier
    {
      get => throw new PlatformNotSupportedException(ggajox.xyvdkl);
    }
    public int BinaryLength
    {
      get => throw new PlatformNotSupportedException(ggajox.xyvdkl);
    }
    public override string teccrf
    {
      get => throw new PlatformNotSupportedException(ggajox.xyvdkl);
    }
    public int CompareTo(UnsupportedSecurityIdentifier sid) => throw new PlatformNotSupportedException(ggajox.xyvdkl);
    public override bool Equals(object o) => throw new PlatformNotSupportedException(ggajox.xyvdkl);
    public bool Equals(UnsupportedSecurityIdentifier other) => throw new PlatformNotSupportedException(ggajox.xyvdkl);
    public void GetBinaryForm(byte[] binaryForm, int offset) => throw new PlatformNotSupportedException(ggajox.xyvdkl);
    public override int GetHashCode() => throw new PlatformNotSupportedException(ggajox.xyvdkl);
    public bool IsAccountIdentifier() => throw new PlatformNotSupportedException(ggajox.xyvdkl);
    public bool IsEqualDomainIdentifier(UnsupportedSecurityIdentifier other) => throw new PlatformNotSupportedException(ggajox.xyvdkl);
    public override bool pmawrg(Type targetType) => throw new PlatformNotSupportedException(ggajox.xyvdkl);
    public bool IsWellKnown(ggajpe identifierType) => throw new PlatformNotSupportedException(ggajox.xyvdkl);
    public static bool operator ==(UnsupportedSecurityIdentifier left, UnsupportedSecurityIdentifier right) => throw new PlatformNotSupportedException(ggajox.xyvdkl);
    public static bool operator !=(UnsupportedSecurityIdentifier left, UnsupportedSecurityIdentifier right) => throw new PlatformNotSupportedException(ggajox.xyvdkl);
    public override string ToString() => throw new PlatformNotSupportedException(ggajox.xyvdkl);
    public override ggajoz pmawrh(Type targetType) => throw new PlatformNotSupportedException(ggajox.xyvdkl);
  }
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
  internal partial struct AsyncValue<T>
  {
    /// <summary>
    /// Any other AsyncValue&lt;T&gt; goes to the typed Equals overload. Anything else, including
    /// null, gets the fixed result of the ggakdd.aibjvo(0) comparison.
    /// </summary>
    public override bool Equals(object obj) => obj is AsyncValue<T> ? Equals((AsyncValue<T>) obj) : ggakdd.aibjvo(0) != 0;
    public static bool operator ==(AsyncValue<T> left, AsyncValue<T> right) => left.Equals(right);
    /// <summary>
    /// Turns the Equals outcome into 1 or 0 and compares it with ggakdd.aibjvo(0), so its result
    /// comes from Equals rather than from operator ==.
    /// </summary>
    public static bool operator !=(AsyncValue<T> left, AsyncValue<T> right) => (left.Equals(right) ? 1 : 0) == ggakdd.aibjvo(0);
    public AsyncValueAwaiter<T> GetAwaiter() => new AsyncValueAwaiter<T>(this);
    /// <summary>
    /// The awaiter is built from this struct as it is now, together with the context flag. Later
    /// changes to the variable do not reach awaiters already handed out.
    /// </summary>
    public ConfiguredAsyncValue<T> ConfigureAwait(bool continueOnCapturedContext) => new ConfiguredAsyncValue<T>(this, continueOnCapturedContext);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static ggajsc<T> CreateAsyncMethodBuilder() => ggajsc<T>.Create();
  }
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
  internal partial struct ConfiguredAsyncValue<T>
  {
    /// <summary>
    /// Keeps the awaited value in hvwpdd and the context flag in hvwpde. GetAwaiter passes both on
    /// to a new Awaiter.
    /// </summary>
    internal ConfiguredAsyncValue(AsyncValue<T> value, bool continueOnCapturedContext)
    {
      this.hvwpdd = value;
      this.hvwpde = continueOnCapturedContext;
    }
    public ConfiguredAsyncValue<T>.Awaiter GetAwaiter() => new ConfiguredAsyncValue<T>.Awaiter(this.hvwpdd, this.hvwpde);
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public partial struct Awaiter : System.Runtime.CompilerServices.ICriticalNotifyCompletion, System.Runtime.CompilerServices.INotifyCompletion
    {
      internal Awaiter(AsyncValue<T> value, bool continueOnCapturedContext)
      {
        this.fugsrt = value;
        this.fugsru = continueOnCapturedContext;
      }
      /// <summary>
      /// Reads rviefd through a local copy of the stored value, so the struct held in fugsrt is not
      /// touched.
      /// </summary>
      public bool IsCompleted
      {
        get
        {
          AsyncValue<T> value = this.fugsrt;
          return value.rviefd;
        }
      }
    }
  }
	internal partial struct AsyncValueAwaiter<T> : System.Runtime.CompilerServices.ICriticalNotifyCompletion, System.Runtime.CompilerServices.INotifyCompletion
  {
    internal AsyncValueAwaiter(AsyncValue<T> value) => this.hrbofw = value;
    public bool IsCompleted
    {
      get
      {
        AsyncValue<T> value = this.hrbofw;
        return value.rviefd;
      }
    }
  }
  internal partial class BinHexDecoder : Decoder
  {
    public override int GetCharCount(byte[] bytes, int index, int count, bool flush)
    {
      // The count of hex digits is the incoming byte count plus one extra ggakdd.aibjvo(1) when
      // qofmpk is at least ggakdd.aibjvo(0).
      int digitCount = count + (this.qofmpk >= ggakdd.aibjvo(0) ? ggakdd.aibjvo(1) : ggakdd.aibjvo(0));
      // A flush with a leftover digit that cannot form a full pair throws ArgumentException with a
      // null parameter name. Without a flush, the half pair is left out of the result by the
      // integer division.
      if (flush && digitCount % ggakdd.aibjvo(2) != 0)
        throw new ArgumentException(ggajsl.bmcbnw(ggajsl.xxlnrw, (object) (-1)), (string) null);
      return digitCount / ggakdd.aibjvo(2);
    }
  }
  /// <summary>
  /// Decodes by giving each byte the char with the same numeric value. Byte count and char count
  /// always match.
  /// </summary>
  internal class AsciiByteDecoder : Decoder
  {
    public override int GetCharCount(byte[] bytes, int index, int count) => count;
    public override int GetChars(
      byte[] bytes,
      int byteIndex,
      int byteCount,
      char[] chars,
      int charIndex)
    {
      int charPosition = charIndex;
      for (int bytePosition = byteIndex; bytePosition < byteIndex + byteCount; bytePosition += ggakdd.aibjvo(1))
      {
        // Widening a byte keeps values 0 to 255 unchanged. For example, byte 0x41 becomes 'A' and
        // 0xE9 becomes U+00E9.
        chars[charPosition] = (char) bytes[bytePosition];
        charPosition += ggakdd.aibjvo(1);
      }
      return byteCount;
    }
    public override void Convert(
      byte[] bytes,
      int byteIndex,
      int byteCount,
      char[] chars,
      int charIndex,
      int charCount,
      bool flush,
      out int bytesUsed,
      out int charsUsed,
      out bool completed)
    {
      // When the output room is smaller than the input, only charCount bytes are copied and
      // completed is set from the ggakdd.aibjvo(0) comparison. With 10 bytes and room for 4, four
      // chars are written.
      if (charCount >= byteCount)
      {
        completed = ggakdd.aibjvo(1) != 0;
      }
      else
      {
        byteCount = charCount;
        completed = ggakdd.aibjvo(0) != 0;
      }
      int byteEnd = byteIndex + byteCount;
      int charPosition = charIndex;
      for (int bytePosition = byteIndex; bytePosition < byteEnd; bytePosition += ggakdd.aibjvo(1))
      {
        chars[charPosition] = (char) bytes[bytePosition];
        charPosition += ggakdd.aibjvo(1);
      }
      // One byte gives one char, so both used counts equal the number of bytes actually copied.
      charsUsed = byteCount;
      bytesUsed = byteCount;
    }
  }
  internal partial class CharEntityEncoderFallback : EncoderFallback
  {
    /// <summary>
    /// Creates the buffer on the first call and keeps it in ldmdwm. Every later call returns that
    /// same instance, so all users share its state.
    /// </summary>
    public override EncoderFallbackBuffer CreateFallbackBuffer()
    {
      if ((object) this.ldmdwm == null)
        this.ldmdwm = new CharEntityEncoderFallbackBuffer(this);
      return this.ldmdwm;
    }
    public override int MaxCharCount
    {
      get => ggakdd.aibjvo(77);
    }
    internal int StartOffset
    {
      get => this.ldmdwq;
      set => this.ldmdwq = value;
    }
    /// <summary>
    /// Adds StartOffset to the index to get a position in the whole text. Then it moves the cursor
    /// ldmdwp forward while it is below ldmdwo and that position has reached the boundary stored in
    /// ldmdwn at the next slot.
    /// </summary>
    internal bool CanReplaceAt(int index)
    {
      int markPosition = this.ldmdwp;
      int charPosition = this.ldmdwq + index;
      while (markPosition < this.ldmdwo && charPosition >= this.ldmdwn[markPosition + ggakdd.aibjvo(1)])
        markPosition += ggakdd.aibjvo(1);
      // Stores the cursor so the next call starts where this one stopped. The cursor never moves
      // back, so later calls are expected to give positions that do not decrease.
      this.ldmdwp = markPosition;
      // Masks the reached slot with ggakdd.aibjvo(1) and returns whether anything is left, so the
      // answer depends on which slot the position falls in.
      return (uint) (markPosition & ggakdd.aibjvo(1)) > (uint) ggakdd.aibjvo(0);
    }
  }
  internal partial class CharEntityEncoderFallbackBuffer : EncoderFallbackBuffer
  {
    /// <summary>
    /// A cursor of -1 in verbyy means nothing is being replayed. Reaching the end of verbyx
    /// switches to -1 before reading, so this call and later ones return the ggakdd.aibjvo(0) char.
    /// </summary>
    public override char GetNextChar()
    {
      if (this.verbyy == this.verbyx.Length)
        this.verbyy = -1;
      if (this.verbyy == -1)
        return (char) ggakdd.aibjvo(0);
      int position = this.verbyy;
      this.verbyy = position + ggakdd.aibjvo(1);
      return this.verbyx[position];
    }
    /// <summary>
    /// Steps back only while a replay is active and the cursor is past the start. At the start, or
    /// with no active replay, it returns the ggakdd.aibjvo(0) comparison result.
    /// </summary>
    public override bool MovePrevious()
    {
      if (this.verbyy == -1)
        return ggakdd.aibjvo(0) != 0;
      if (this.verbyy <= ggakdd.aibjvo(0))
        return ggakdd.aibjvo(0) != 0;
      this.verbyy -= ggakdd.aibjvo(1);
      return ggakdd.aibjvo(1) != 0;
    }
    /// <summary>
    /// Counts the chars of verbyx not yet returned. For example, length 6 with the cursor at 2
    /// leaves 4, and an inactive buffer leaves zero.
    /// </summary>
    public override int Remaining
    {
      get
      {
        if (this.verbyy == -1)
          return ggakdd.aibjvo(0);
        return this.verbyx.Length - this.verbyy;
      }
    }
    public override void Reset() => this.verbyy = -1;
    /// <summary>
    /// Passes first before second, the reverse of the parameter order, to ggajtc.pwsfuz.
    /// </summary>
    private int CombineChars(char second, char first) => ggajtc.pwsfuz((int) first, (int) second);
  }
  internal partial class XmlTextReaderImplementation : ggajut, ggajsw, ggajsx
  {
    private partial struct ParsingState
    {
      internal int LineNumber
      {
          get => this.qklmxf;
      }
      /// <summary>
      /// Gives qklmwv minus qklmxg. For example, 25 and 20 give 5.
      /// </summary>
      internal int LinePosition
      {
          get => this.qklmwv - this.qklmxg;
      }
    }
  }
  internal partial class DocumentTypeNode : ggajxm
  {
    /// <summary>
    /// Stores the name and the three identifier strings. While document.enymoy is set, building a
    /// ggajxn object here or in a nested construction skips this block.
    /// </summary>
    protected internal DocumentTypeNode(string name, string publicId, string systemId, string internalSubset, ggajwz document) : base(document)
    {
      this.ocucew = name;
      this.ocucgm = publicId;
      this.ocucgn = systemId;
      this.ocucgo = internalSubset;
      // Sets the document flag before building the ggajxn and clears it afterwards, so a
      // DocumentTypeNode constructed while ggajxn is being built does not run the block again.
      if (!document.enymoy)
      {
        document.enymoy = ggakdd.aibjvo(1) != 0;
        ggajxn loader = new ggajxn();
        document.enymoy = ggakdd.aibjvo(0) != 0;
      }
    }
    public override string Name
    {
      get => this.ocucew;
    }
    public override string xvxcvu
    {
      get => this.ocucew;
    }
    public override XmlNodeType xvxcvr
    {
        get => (XmlNodeType) ggakdd.aibjvo(14);
    }
    public override ggajxq wjfwvj(bool deep) => wbyhdk.rtgtzv(this.ocucew, this.ocucgm, this.ocucgn, this.ocucgo);
    public override bool xvxcvs
    {
      get => ggakdd.aibjvo(1) != 0;
    }
    /// <summary>
    /// Created on first access and tied to this node. Notations keeps a separate ggajxp instance of
    /// its own.
    /// </summary>
    public ggajxp Entities
    {
      get
      {
        if ((object) this.ocucfg == null)
          this.ocucfg = new ggajxp(this);
        return this.ocucfg;
      }
    }
    public ggajxp Notations
    {
      get
      {
        if ((object) this.ocucgp == null)
          this.ocucgp = new ggajxp(this);
        return this.ocucgp;
      }
    }
    public string PublicId
    {
      get => this.ocucgm;
    }
    public string SystemId
    {
      get => this.ocucgn;
    }
    public string InternalSubset
    {
      get => this.ocucgo;
    }
    /// <summary>
    /// Writes the node as one call carrying the name and the three identifier strings.
    /// </summary>
    public override void wjfwvk(ggajvf writer) => writer.yxaesk(this.ocucew, this.ocucgm, this.ocucgn, this.ocucgo);
    public override void wjfwvl(ggajvf writer)
    {
    }
  }
  internal sealed partial class CloneableList<T> : List<T>
  {
    /// <summary>
    /// Makes a shallow copy. The new list holds the same element references in the same order.
    /// </summary>
    public CloneableList<T> Clone() => new CloneableList<T>((IEnumerable<T>) this);
  }
	internal partial class CompiledPathExpression : ggakct
  {
    /// <summary>
    /// bjjfjs marks a tree that still needs a context. While it is set, QueryTree refuses access.
    /// </summary>
    internal CompiledPathExpression(ggajzy query, string expression, bool needsContext)
    {
      this.bjjfjq = query;
      this.bjjfjr = expression;
      this.bjjfjs = needsContext;
    }
    /// <summary>
    /// Throws ggakbm.mlqvny until mvallb has run, so callers must bind a context before asking for
    /// the tree.
    /// </summary>
    internal ggajzy QueryTree
    {
      get
      {
        if (this.bjjfjs)
          throw ggakco.Create(ggakbm.mlqvny);
        return this.bjjfjq;
      }
    }
    public override string xajspd
    {
      get => this.bjjfjr;
    }
    public virtual void CheckErrors()
    {
    }
    /// <summary>
    /// The sort key can be text, compiled here, or another compiled expression. Any other type
    /// throws ggakbm.mlqvnz.
    /// </summary>
    public override void mvalkz(object expression, IComparer comparer)
    {
      string text = expression as string;
      ggajzy sortExpression;
      if ((object) text != null)
      {
        // The out argument writes this instance's own bjjfjs, so after the call the flag comes
        // from the sort text.
        sortExpression = new ggajzz().oabjlo(text, out this.bjjfjs);
      }
      else
      {
        // Reading QueryTree from the other expression throws if that expression has not been bound
        // to a context yet.
        CompiledPathExpression compiled = expression as CompiledPathExpression;
        if (compiled != null)
          sortExpression = compiled.QueryTree;
        else
          throw ggakco.Create(ggakbm.mlqvnz);
      }
      // Wraps the tree in a ggakad only once. Repeated calls add more sort keys to the same
      // wrapper, in call order.
      ggakad sortQuery = (object) this.bjjfjq as ggakad;
      if (sortQuery == null)
        this.bjjfjq = sortQuery = new ggakad(this.bjjfjq);
      sortQuery.bqxnex(sortExpression, comparer);
    }
    /// <summary>
    /// Builds a ggajys comparer from the order, case order, language and data type, then adds the
    /// key through the IComparer overload.
    /// </summary>
    public override void mvalkz(object expression, ggakcp order, ggakcq caseOrder, string language, ggakcr dataType) => this.mvalkz(expression, (IComparer) new ggajys(order, caseOrder, language, dataType));
    /// <summary>
    /// Copies the tree through ggajzy.ncingq and keeps the same text and context flag.
    /// </summary>
    public override ggakct mvalla() => (ggakct) new CompiledPathExpression(ggajzy.ncingq(this.bjjfjq), this.bjjfjr, this.bjjfjs);
    public override void mvallb(ggajtj namespaceManager) => this.mvallb((ggajsx) namespaceManager);
    /// <summary>
    /// A resolver that is already a ggakcg is used as it is. Any other resolver is wrapped in
    /// UndefinedContext.
    /// </summary>
    public override void mvallb(ggajsx resolver)
    {
      ggakcg context = (object) resolver as ggakcg;
      if (context == null)
      {
        // A null resolver is replaced by a new ggajtj built over a new ggajsz before it is
        // wrapped.
        if (resolver == null)
          resolver = (ggajsx) new ggajtj(new ggajsz());
        context = (ggakcg) new CompiledPathExpression.UndefinedContext(resolver);
      }
      this.bjjfjq.vwkxoz(context);
      // Binds the tree to the context, then assigns bjjfjs the ggakdd.aibjvo(0) comparison that
      // QueryTree checks.
      this.bjjfjs = ggakdd.aibjvo(0) != 0;
    }
    public override ggakcs xajspe
    {
      get => this.bjjfjq.yeuiaz;
    }
    private partial class UndefinedContext : ggakcg
    {
      /// <summary>
      /// Keeps the resolver used for prefix lookups. This context offers no variables or functions.
      /// </summary>
      public UndefinedContext(ggajsx resolver) => this.wbhavq = resolver;
      public override string oewsyi
      {
        get => string.Empty;
      }
      public override string wwggle(string prefix)
      {
        // An empty prefix maps to the empty namespace without asking the resolver. A prefix the
        // resolver does not know throws ggakbm.mlqvom with that prefix.
        if (prefix.Length == 0)
          return string.Empty;
        string namespaceUri = this.wbhavq.wwggle(prefix);
        if ((object) namespaceUri == null)
          throw ggakco.Create(ggakbm.mlqvom, prefix);
        return namespaceUri;
      }
      /// <summary>
      /// Variable lookups, and function lookups on the next line, always throw ggakbm.mlqvon.
      /// </summary>
      public override ggakcf xvsulp(string prefix, string name) => throw ggakco.Create(ggakbm.mlqvon);
      public override ggakce xvsulq(string prefix, string name, ggakcs[] argumentTypes) => throw ggakco.Create(ggakbm.mlqvon);
      public override bool wooebi
      {
        get => ggakdd.aibjvo(0) != 0;
      }
      public override bool xvsulr(ggakcw node) => ggakdd.aibjvo(0) != 0;
      /// <summary>
      /// Orders the two base URIs with ordinal comparison, so case and culture play no part.
      /// </summary>
      public override int xvsuls(string baseUri, string nextBaseUri) => string.CompareOrdinal(baseUri, nextBaseUri);
    }
  }
  internal partial class QueryWrapper : ggajyg
  {
    /// <summary>
    /// Keeps the wrapped query, which InnerQuery returns. The two overridden properties return
    /// fixed ggakdd.aibjvo values.
    /// </summary>
    public QueryWrapper(ggajyg query) => this.jfuvbr = query;
    public override ggajyg.hvaxbh xonhhs
    {
        get => (ggajyg.hvaxbh) ggakdd.aibjvo(26);
    }
    public override ggakcs xonhht
    {
        get => (ggakcs) ggakdd.aibjvo(3);
    }
    public ggajyg InnerQuery
    {
      get => this.jfuvbr;
    }
  }
}
