/*
 * Holds a list of entries and writes them after a byte string chosen by mode and kind. The
 * constructors build a single entry from an oqlfrb source, copy another instance's entries, or
 * take oqlfrd items as given. Where a document is used, entries are converted through its
 * avax().jkclwt and marked with vtybcb(true). vtybcd attaches a document later, dfdork pushes one
 * value into every entry, and yasrdg writes the whole list.
 */
using System.IO;
namespace IronPdf.Extensions
{
internal sealed class oqlfvr : oqlfrb, oqlftj, oqlfrm
{
/// <summary>
/// The values 1, 0, 2 and 4 here equal the kind values that yasrdg recognises.
/// </summary>
public const int mfafum = 1;
public const int mfafun = 0;
public const int mfafuo = 2;
public const int mfafup = 4;
public const int mfafuq = 2;
public const int mfafur = 1;
private static readonly byte[] DefaultKind1Bytes = oqlfqt.auxk(oqlkwk.mkhgyn(292456));
private static readonly byte[] DefaultKind0Bytes = oqlfqt.auxk(oqlkwk.mkhgyn(292477));
private static readonly byte[] DefaultKind2Bytes = oqlfqt.auxk(oqlkwk.mkhgyn(292353));
private static readonly byte[] DefaultKind4Bytes = oqlfqt.auxk(oqlkwk.mkhgyn(292421));
private static readonly byte[] AlternateKind1Bytes = oqlfqt.auxk(oqlkwk.mkhgyn(292432));
private static readonly byte[] AlternateKind0Bytes = oqlfqt.auxk(oqlkwk.mkhgyn(292205));
private static readonly byte[] AlternateKind2Bytes = oqlfqt.auxk(oqlkwk.mkhgyn(292474));
private static readonly byte[] AlternateKind4Bytes = oqlfqt.auxk(oqlkwk.mkhgyn(292213));
private readonly object[] entries;
private oqlfwe owner;
private int kind;
private int mode;
protected internal oqlfvr(oqlfwe document, oqlfrb source) : base(new oqlfry(string.Empty), false)
{
this.owner = document;
// The list gets source.gvdiwd as kstxwt and, in this order, source.gvdiwe if present, an oqlfvz
// for the owner when wxyphe() is false, and source.gvdiwd if present.
oqlfrx list = new oqlfrx();
list.kstxwt = source.gvdiwd;
if (source.gvdiwe != null)
  list.Add(source.gvdiwe);
if (!source.wxyphe())
  list.Add(new oqlfvz(this.owner));
if (source.gvdiwd != null)
  list.Add(source.gvdiwd);
// Only the first converted result is kept, and an oqlfqs thrown by the conversion leaves
// entries[0] null.
try
{
  this.entries = new object[1];
  this.entries[0] = document.avax().jkclwt(list)[0];
  ((oqlftj) this.entries[0]).vtybcb(true);
}
catch (oqlfqs)
{
}
}

protected internal oqlfvr(oqlfwe document, oqlfvr source, int kind) : base(new oqlfry(string.Empty), false)
{
this.owner = document;
// Copies the source's array, so the replacements below leave the source's entries unchanged.
this.entries = (object[])source.GetEntries().Clone();
// mode is not copied from source, so it stays 0 and yasrdg uses the Default byte set unless dfdorm
// is called.
this.kind = kind;
for (int index = 0; index < this.entries.Length; ++index)
{
  if (this.entries[index] is oqlfrd)
  {
    // An entry whose conversion throws oqlfqs keeps the copied value.
    try
    {
      this.entries[index] = this.owner.avax().jkclwt((oqlfrd) this.entries[index])[0];
    }
    catch (oqlfqs)
    {
    }
  }
  if (this.entries[index] is oqlftj)
    ((oqlftj) this.entries[index]).vtybcb(true);
}
}
protected internal oqlfvr(oqlfwe document, oqlfrb source, int mode, int kind) : base(new oqlfry(string.Empty), false)
{
this.owner = document;
this.mode = mode;
this.kind = kind;
oqlfrx list = new oqlfrx();
list.kstxwt = source.gvdiwd;
if (source.gvdiwe != null)
  list.Add(source.gvdiwe);
if (!source.wxyphe())
  list.Add(new oqlfvz(this.owner));
if (source.gvdiwd != null)
  list.Add(source.gvdiwd);
try
{
  this.entries = new object[1];
  // With no document, the raw list itself becomes the entry and is neither converted nor marked.
  if (this.owner != null)
  {
    this.entries[0] = this.owner.avax().jkclwt(list)[0];
    ((oqlftj) this.entries[0]).vtybcb(true);
  }
  else
    this.entries[0] = list;
}
catch (oqlfqs)
{
}
}


public oqlfvr(oqlfrd[] items) : base(new oqlfry(string.Empty), false)
  {
    // Items are stored without conversion and owner stays null; yasrdg writes only the entries
    // that implement oqlftj.
    this.entries = new object[items.Length];
    for (int index = 0; index < items.Length; ++index)
      this.entries[index] = items[index];
  }
private object[] GetEntries() => this.entries;
public void dfdork(int value)
  {
    this.gvdiwd = value;
    // The type checks form one chain, so each entry receives the value in at most one field, and
    // entries of other types are left unchanged.
    for (int index = 0; index < this.entries.Length; ++index)
    {
      if (this.entries[index] is oqlfrx)
        ((oqlfrx) this.entries[index]).kstxwt = value;
      else if (this.entries[index] is oqlfsh)
        ((oqlfsh) this.entries[index]).jitusk = value;
      else if (this.entries[index] is oqlfrg)
        ((oqlfrg) this.entries[index]).tjcnrh = value;
    }
  }
public void dfdorl(int value) => this.kind = value;
public void vtybcb(bool value)
  {
  }
public void vtybcc(bool value)
  {
  }
public void vtybcd(oqlfwe document)
  {
    this.owner = document;
    // A null document is stored, but every entry is left untouched.
    if (this.owner == null)
      return;
    for (int index = 0; index < this.entries.Length; ++index)
    {
      try
      {
        // oqlfqu is tested first, so such an entry is replaced by its converted form rather than
        // given the owner; an oqlfqs on one entry does not stop the loop.
        if (this.entries[index] is oqlfqu)
        {
          this.entries[index] = this.owner.avax().jkclwt((oqlfrd) this.entries[index])[0];
          ((oqlftj) this.entries[index]).vtybcb(true);
        }
        else if (this.entries[index] is oqlftj)
        {
          ((oqlftj) this.entries[index]).vtybcd(this.owner);
          ((oqlftj) this.entries[index]).vtybcb(true);
        }
      }
      catch (oqlfqs)
      {
      }
    }
  }
public void dfdorm(int value) => this.mode = value;
public void yasrdg(Stream stream)
  {
    stream.Write(oqlftm.cmwwwp, 0, oqlftm.cmwwwp.Length);
    // mode 1 selects the Alternate set and any other mode the Default set; for example, mode 1
    // with kind 2 writes AlternateKind2Bytes, while kind 3 writes no kind bytes before cmwwwo.
    if (this.mode == 1)
    {
      if (this.kind == 1)
        stream.Write(AlternateKind1Bytes, 0, AlternateKind1Bytes.Length);
      else if (this.kind == 0)
        stream.Write(AlternateKind0Bytes, 0, AlternateKind0Bytes.Length);
      else if (this.kind == 2)
        stream.Write(AlternateKind2Bytes, 0, AlternateKind2Bytes.Length);
      else if (this.kind == 4)
        stream.Write(AlternateKind4Bytes, 0, AlternateKind4Bytes.Length);
    }
    else
    {
      if (this.kind == 1)
        stream.Write(DefaultKind1Bytes, 0, DefaultKind1Bytes.Length);
      else if (this.kind == 0)
        stream.Write(DefaultKind0Bytes, 0, DefaultKind0Bytes.Length);
      else if (this.kind == 2)
        stream.Write(DefaultKind2Bytes, 0, DefaultKind2Bytes.Length);
      else if (this.kind == 4)
        stream.Write(DefaultKind4Bytes, 0, DefaultKind4Bytes.Length);
    }
    stream.Write(oqlftm.cmwwwo, 0, oqlftm.cmwwwo.Length);
    for (int index = 0; index < this.entries.Length; ++index)
    {
      if (this.entries[index] is oqlftj)
        ((oqlftj) this.entries[index]).yasrdg(stream);
    }
    stream.Write(oqlftm.cmwwwm, 0, oqlftm.cmwwwm.Length);
  }
}
}
