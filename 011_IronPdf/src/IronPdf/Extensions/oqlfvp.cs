/*
 * Collects items and writes them to a stream as two consecutive sections. avao registers an item
 * once and reports its position, and hpoani removes it. vtybce writes a body section (HeaderBytes,
 * nested entries, then each item) and then an index section with one record per item. Both
 * sections and every index record are bracketed by the shared oqlftm leading and trailing byte
 * constants, and cmwwwq.tekvdr is called after each written block.
 */
using System;
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
internal sealed class oqlfvp : oqlftm, oqlftk, oqlftj, oqlfrm
{
private static readonly byte[] EntryKeyBytes = oqlfqt.auxk(oqlkwk.mkhgyn(292308));
private static readonly byte[] SeparatorBytes;
private static readonly byte[] IndexHeaderBytes;
private static readonly byte[] HeaderBytes;
private readonly ArrayList items;
private readonly ArrayList nestedItems;
public oqlfvp(oqlfwe owner) : base(owner)
{
items = new ArrayList();
nestedItems = new ArrayList();
}
/// <summary>
/// Removing an item shifts every later item down one position, so a position returned earlier by
/// avao goes out of date; for [A,B,C], removing A moves C from 3 to 2.
/// </summary>
public void hpoani(oqlfvm item)
{
    int index = this.items.IndexOf(item);
    if (index >= 0)
      this.items.RemoveAt(index);
  }
/// <summary>
/// Returns the one-based position, both after a new add and for an existing item.
/// </summary>
public int avao(oqlfvm item)
{
    if (!this.items.Contains(item))
    {
      this.items.Add(item);
      return this.items.Count;
    }
    return this.items.IndexOf(item) + 1;
  }
public override void yasrdg(Stream stream)
{
}
public void vtybce(Stream stream)
{
    stream.Write(oqlftm.cmwwwp, 0, oqlftm.cmwwwp.Length);
    stream.Write(HeaderBytes, 0, HeaderBytes.Length);
    cmwwwq.tekvdr(stream);
    for (int index = 0; index < this.nestedItems.Count; index++)
    {
      ((oqlfvq) this.nestedItems[index]).vtybce(stream);
      cmwwwq.tekvdr(stream);
    }
    for (int index = 0; index < this.items.Count; index++)
    {
      oqlfvm item = (oqlfvm) this.items[index];
      // Each item is given cmwwwq.avay() as read just before its own bytes are written, so this
      // call must stay ahead of item.vtybce.
      item.avac(cmwwwq.avay());
      item.vtybce(stream);
      cmwwwq.tekvdr(stream);
    }
    stream.Write(oqlftm.cmwwwm, 0, oqlftm.cmwwwm.Length);
    cmwwwq.tekvdr(stream);
    stream.Write(oqlftm.cmwwwp, 0, oqlftm.cmwwwp.Length);
    stream.Write(IndexHeaderBytes, 0, IndexHeaderBytes.Length);
    cmwwwq.tekvdr(stream);
    // This loop runs after the body loop, so avac has already been called on every item; each
    // record writes auzy(), a fixed 0, then avab(), each through athmat.
    for (int index = 0; index < this.items.Count; index++)
    {
      oqlfvm item = (oqlfvm) this.items[index];
      stream.Write(oqlftm.cmwwwp, 0, oqlftm.cmwwwp.Length);
      stream.Write(EntryKeyBytes, 0, EntryKeyBytes.Length);
      stream.Write(oqlfvm.cmwxdc, 0, oqlfvm.cmwxdc.Length);
      byte[] number = athmat(item.auzy());
      stream.Write(number, 0, number.Length);
      stream.Write(SeparatorBytes, 0, SeparatorBytes.Length);
      byte[] generation = athmat(0);
      stream.Write(generation, 0, generation.Length);
      stream.Write(oqlfvm.cmwxde, 0, oqlfvm.cmwxde.Length);
      byte[] value = athmat(item.avab());
      stream.Write(value, 0, value.Length);
      stream.Write(oqlftm.cmwwwm, 0, oqlftm.cmwwwm.Length);
      cmwwwq.tekvdr(stream);
    }
    stream.Write(oqlftm.cmwwwm, 0, oqlftm.cmwwwm.Length);
    cmwwwq.tekvdr(stream);
  }
static oqlfvp()
{
   oqlfvp.SeparatorBytes = oqlfqt.auxk(oqlkwk.mkhgyn(292388));
   oqlfvp.IndexHeaderBytes = oqlfqt.auxk(oqlkwk.mkhgyn(292409));
   oqlfvp.HeaderBytes = oqlfqt.auxk(oqlkwk.mkhgyn(292298));
 }
}
}
