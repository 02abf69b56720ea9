/*
 * Holds a list of esypsv attributes with a nonce, an optional esyptm key and a signature, and
 * converts them to and from text. Loading text through esypwg replaces the attributes and picks up
 * signed data, signature and, when none is set, the key. Adding or removing an attribute clears
 * the signature and the cached signed bytes. Signing and verifying both use bytes built by esypwh
 * from the nonce, key and attributes; those bytes are cached until cleared or rebuilt. While text
 * is parsed, the nested AttributeResolver passes attribute and key lookups to the two events.
 */
namespace IronPdf.Extensions
{
  using System;
  using System.IO;
  using System.Text;
  using System.Threading;
  using System.Collections.Generic;

  internal sealed class esypwd : esypsz, esypsq, esypsr, esypth {
    #region Private Fields

    /// <summary>
    /// Kept in insertion order; an attribute matched by IndexOfAttribute is replaced in place
    /// rather than appended.
    /// </summary>
    private List<esypsv> attributes;
    private esyptm signingKey;
    private esypvz outputFormat;
    private byte[] nonce;
    private byte[] signature;
    /// <summary>
    /// Cache of the bytes to sign: null means GetDataToSign rebuilds it, and Encode always
    /// overwrites it.
    /// </summary>
    private byte[] signedData;
    private EventHandler<esypro> attributeRequested;
    private EventHandler<esyprp> keyRequested;

    #endregion Private Fields

    public esypvz vctpyq {
      get {
        return outputFormat;
      }
      set {
        this.outputFormat = value;
      }
    }

    /// <summary>
    /// Handlers are combined with a compare-and-swap loop instead of a lock: if another thread
    /// changed the field between the read and the swap, the loop retries against the newer
    /// delegate, so no subscription is lost.
    /// </summary>
    public event EventHandler<esypro> wglnmp {
      add {
        EventHandler<esypro> current = this.attributeRequested;
        EventHandler<esypro> previous;
        do {
          previous = current;
          EventHandler<esypro> combined = (EventHandler<esypro>) Delegate.Combine(previous, value);
          current = Interlocked.CompareExchange(ref this.attributeRequested, combined, previous);
        }
        while (!ReferenceEquals(current, previous));
      }
      remove {
        EventHandler<esypro> current = this.attributeRequested;
        EventHandler<esypro> previous;
        do {
          previous = current;
          EventHandler<esypro> remaining = (EventHandler<esypro>) Delegate.Remove(previous, value);
          current = Interlocked.CompareExchange(ref this.attributeRequested, remaining, previous);
        }
        while (!ReferenceEquals(current, previous));
      }
    }

    public event EventHandler<esyprp> xnakco {
      add {
        EventHandler<esyprp> current = this.keyRequested;
        EventHandler<esyprp> previous;
        do {
          previous = current;
          EventHandler<esyprp> combined = (EventHandler<esyprp>) Delegate.Combine(previous, value);
          current = Interlocked.CompareExchange(ref this.keyRequested, combined, previous);
        }
        while (!ReferenceEquals(current, previous));
      }
      remove {
        EventHandler<esyprp> current = this.keyRequested;
        EventHandler<esyprp> previous;
        do {
          previous = current;
          EventHandler<esyprp> remaining = (EventHandler<esyprp>) Delegate.Remove(previous, value);
          current = Interlocked.CompareExchange(ref this.keyRequested, remaining, previous);
        }
        while (!ReferenceEquals(current, previous));
      }
    }

    public esypwd(
    ) {
      // The parameterless constructor leaves the key null, so signing and verifying throw until
      // vctpyr is set or loaded text supplies a key.
      this.Initialize(null);
    }

    public esypwd(
      esyptm key
      )
    {
      if (key == null) {
        throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(113770), esyylg.vnctql(1641)));
      }
      this.Initialize(key);
    }

    private void Initialize(
      esyptm key
      )
    {
      this.attributes = new List<esypsv>();
      // A fresh nonce of the default length is generated here.
      this.nonce = esypxj.jaedvs(esypwc.xfxtvy);
      this.signingKey = key;
      // default(esypvz) is not 1, so ToString uses esypwu until vctpyq is changed.
      this.outputFormat = default(esypvz);
    }

    public string rgwpup(
      string formatName
      )
    {
      return this.iurrql(formatName);
    }

    private void OnAttributeRequested(
      esypro args
      )
    {
      // The delegate is copied to a local first, so an unsubscribe on another thread between the
      // null check and the call cannot lead to invoking null.
      EventHandler<esypro> handler = this.attributeRequested;
      if (handler != null) {
        handler(this, args);
      }
    }

    internal void RaiseAttributeRequested(
      esypro args
      )
    {
      this.OnAttributeRequested(args);
    }

    private void OnKeyRequested(
      esyprp args
      )
    {
      EventHandler<esyprp> handler = this.keyRequested;
      if (handler != null) {
        handler(this, args);
      }
    }

    internal void RaiseKeyRequested(
      esyprp args
      )
    {
      this.OnKeyRequested(args);
    }

    public string iurrql(
      string formatName
      )
    {
      if (formatName == null) {
        throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(113669), esyylg.vnctql(1642)));
      }
      // An empty name falls back to the format chosen by vctpyq instead of being rejected.
      if (formatName == string.Empty) {
        return this.ToString();
      }
      esypww formatter;
      // The name is lowercased invariantly, so the two accepted names match in any letter case;
      // any other name throws before encoding starts.
      string name = formatName.ToLowerInvariant();
      if (name == esyqgv.jnswvf(esyylf.vnctqi(113712), esyylg.vnctql(1643))) {
        formatter = new esypwu();
      }
      else if (name == esyqgv.jnswvf(esyylf.vnctqi(113699), esyylg.vnctql(1644))) {
        formatter = new esypwt();
      }
      else {
        throw new ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(114131), esyylg.vnctql(1645)));
      }
      // Encoding refreshes signedData as a side effect; see Encode.
      byte[] encoded = this.Encode();
      return formatter.spafyd(encoded);
    }

    public override string ToString(
    ) {
      byte[] encoded = this.Encode();
      // Only the value 1 selects esypwt; every other value of vctpyq, including the default,
      // selects esypwu.
      if ((int) this.vctpyq == 1) {
        return new esypwt().spafyd(encoded);
      }
      return new esypwu().spafyd(encoded);
    }

    public esyptm vctpyr {
      get {
        return signingKey;
      }
      set {
        this.signingKey = value;
      }
    }

    public IEnumerable<esypsv> vrvejx(
    ) {
      return this.attributes;
    }

    public void vrvejt(
      Stream stream
      )
    {
      if (stream == null) {
        throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(114145), esyylg.vnctql(1646)));
      }
      // Disposing the StreamReader also closes the given stream.
      using (StreamReader reader = new StreamReader(stream)) {
        this.iurrqm(reader);
      }
    }

    public void iurrqm(
      TextReader reader
      )
    {
      if (reader == null) {
        throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(114076), esyylg.vnctql(1647)));
      }
      string text = reader.ReadToEnd();
      esypwg parser = new esypwg((esyptk) new esypwd.AttributeResolver(this));
      parser.pkapjp(text);
      // The parsed attributes are copied into a new list, replacing any added before loading
      // rather than merging with them.
      this.attributes = new List<esypsv>(parser.udgcem);
      parser.udgcel = this.nonce.Length;
      // A key set before loading wins; the parsed key is used only when none is set.
      if (this.signingKey == null) {
        this.signingKey = parser.udgceg;
      }
      this.signedData = parser.udgcei;
      this.signature = parser.udgcej;
    }

    public void rgwpuq(
      string text
      )
    {
      // Same as iurrqm but for a string already in memory; a null text is not checked here.
      esypwg parser = new esypwg((esyptk) new esypwd.AttributeResolver(this));
      parser.pkapjp(text);
      this.attributes = new List<esypsv>(parser.udgcem);
      parser.udgcel = this.nonce.Length;
      if (this.signingKey == null) {
        this.signingKey = parser.udgceg;
      }
      this.signedData = parser.udgcei;
      this.signature = parser.udgcej;
    }

    public void vrveju(
      Stream stream
      )
    {
      if (stream == null) {
        throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(114063), esyylg.vnctql(1648)));
      }
      // The writer is flushed but not disposed, so the caller's stream stays open.
      StreamWriter writer = new StreamWriter(stream, Encoding.UTF8);
      this.iurrqn(writer);
      writer.Flush();
    }

    public void iurrqn(
      TextWriter writer
      )
    {
      if (writer == null) {
        throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(114106), esyylg.vnctql(1649)));
      }
      writer.Write(this.ToString());
    }

    public void iurrqo(
      int length
      )
    {
      // Zero is accepted and gives an empty nonce; only negative lengths throw.
      if (length < 0) {
        throw new ArgumentOutOfRangeException(esyqgv.jnswvf(esyylf.vnctqi(114005), esyylg.vnctql(1650)));
      }
      this.nonce = esypxj.jaedvs(length);
    }

    public void iurrqp(
      byte[] value
      )
    {
      if (value == null) {
        throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(114010), esyylg.vnctql(1651)));
      }
      // The array is stored as given, so later changes the caller makes to it affect this object.
      this.nonce = value;
    }

    public void vrvejv(
      esypsv attribute
      )
    {
      if (attribute == null) {
        throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(113999), esyylg.vnctql(1528)));
      }
      // A match by equality or by qyrcug is overwritten in place, so two attributes with the same
      // qyrcug end up as one entry.
      int index = this.IndexOfAttribute(attribute);
      if (index != -1) {
        this.attributes[index] = attribute;
      }
      else {
        this.attributes.Add(attribute);
      }
      // Any change to the attributes makes an existing signature stale, so both the signature and
      // the cached signed bytes are cleared.
      this.ResetSignature();
    }

    public bool vrvejw(
      esypsv attribute
      )
    {
      if (attribute == null) {
        throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(114021), esyylg.vnctql(223)));
      }
      int index = this.IndexOfAttribute(attribute);
      if (index != -1) {
        this.attributes.RemoveAt(index);
        // The signature is cleared only when something was actually removed; a miss leaves it
        // intact.
        this.ResetSignature();
        return true;
      }
      return false;
    }

    public void vrvejy(
    ) {
      // The key is fetched outside the try, so a missing key raises its own
      // InvalidOperationException instead of the wrapped one below.
      esyptm key = this.GetSigningKey();
      byte[] data = this.GetDataToSign();
      try {
        this.signature = key.mpgcef(data);
      }
      catch (Exception exception) {
        throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(113939), esyylg.vnctql(1652)), exception);
      }
    }

    public bool vrvejz(
    ) {
      esyptm key = this.GetSigningKey();
      byte[] data = this.GetDataToSign();
      // Verifies against the stored signature, which is null after any attribute change until
      // vrvejy runs again or text is loaded.
      return key.mpgceg(data, this.signature);
    }

    private esyptm GetSigningKey(
    ) {
      if (this.signingKey == null) {
        throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(111309), esyylg.vnctql(1653)));
      }
      return this.signingKey;
    }

    private void ResetSignature(
    ) {
      this.signedData = null;
      this.signature = null;
    }

    private int IndexOfAttribute(
      esypsv attribute
      )
    {
      if (attribute == null) {
        return -1;
      }
      // List.IndexOf uses Equals first; only if that fails and the attribute has a non-null qyrcug
      // does the loop look for the first entry whose qyrcug compares equal with ==.
      int index = this.attributes.IndexOf(attribute);
      if (index != -1) {
        return index;
      }
      if (attribute.qyrcug == null) {
        return index;
      }
      for (int i = 0; i < this.attributes.Count; i++) {
        if (this.attributes[i].qyrcug == attribute.qyrcug) {
          return i;
        }
      }
      return index;
    }

    private byte[] GetDataToSign(
    ) {
      // Built once and reused until ResetSignature or Encode replaces it, so signing and verifying
      // twice in a row use the same bytes.
      if (this.signedData == null) {
        esypwh encoder = new esypwh() {
          uhovbm = this.nonce,
          uhovbn = this.vctpyr
        };
        encoder.fktnog(this.attributes);
        // The encoder gets no signature here, so these bytes cover the nonce, key and attributes
        // but not the signature itself.
        this.signedData = encoder.uhovbj;
      }
      return this.signedData;
    }

    private byte[] Encode(
    ) {
      // Unlike GetDataToSign, the signature is included, and uhovbk, not uhovbj, is returned as
      // the full encoding.
      esypwh encoder = new esypwh() {
        uhovbm = this.nonce,
        uhovbl = this.signature,
        uhovbn = this.vctpyr,
      };
      encoder.fktnog(this.attributes);
      // The signed part from this run replaces the cache, so later signing uses the bytes from
      // this encoding.
      this.signedData = encoder.uhovbj;
      return encoder.uhovbk;
    }

    private sealed class AttributeResolver : esypvs, esypxt, esyptk, esyptj, esypti {
      private esypwd owner;

      public AttributeResolver(
        esypwd owner
        )
      {
        if (owner == null) {
          throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(111295), esyylg.vnctql(1654)));
        }
        this.owner = owner;
      }

      /// <summary>
      /// The value is ignored; lookup is by name only.
      /// </summary>
      public esypvr yjflyx(
        string name,
        string value
        )
      {
        return this.yjflyy(name);
      }

      public override esypvr yjflyy(
        string name
        )
      {
        // Handlers fill the args during the event raise; with no subscriber the args are returned
        // as constructed.
        esypro args = new esypro(name);
        this.owner.RaiseAttributeRequested(args);
        return args.negywh;
      }

      public override esyptm yjflyz(
        string name
        )
      {
        // Key lookups work the same way through the xnakco event, so a subscriber can supply the
        // key for a name found in the parsed text.
        esyprp args = new esyprp(name);
        this.owner.RaiseKeyRequested(args);
        return args.jjeiwm;
      }
    }
  }
}
