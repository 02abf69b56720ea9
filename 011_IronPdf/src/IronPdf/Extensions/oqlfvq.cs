/*
 * Writes one fixed entry, EntryBytes between the shared oqlftm leading and trailing bytes;
 * oqlfvp.vtybce writes one of these for each nested item.
 */
using System.IO;
namespace IronPdf.Extensions
{
internal sealed class oqlfvq : oqlftm, oqlftk, oqlftj, oqlfrm
{
private static readonly byte[] EntryBytes = oqlfqt.auxk(oqlkwk.mkhgyn(292369));
public oqlfvq(oqlfwe owner) : base(owner)
{
}
public override void yasrdg(Stream stream)
{
}
public void vtybce(Stream stream)
{
    stream.Write(oqlftm.cmwwwp, 0, oqlftm.cmwwwp.Length);
    stream.Write(oqlfvq.EntryBytes, 0, oqlfvq.EntryBytes.Length);
    stream.Write(oqlftm.cmwwwm, 0, oqlftm.cmwwwm.Length);
  }
}
}
