/*
 * Defines a type built on nexaqk whose constructor stores one fixed key/value pair through nsjfao;
 * its metadata comes from nested exmvku, which declares three PDF name keys with attribute flags.
 */
namespace IronPdf.Extensions
{
internal sealed class nexarh : nexaqk
{
internal nexarh(nexalj owner) : base(owner)
{
nsjfao.pllpbp(nexayx.ecopfq("", 57804), nexayx.ecopfq("", 62869));
}
internal override nexala ytrrjo
{
get
{
return nexarh.exmvku.djymxu;
}
}
public sealed class exmvku : nexaqk.bcyplg
{
[nexakl(nexakk.nvvrtg | nexakk.nvvrtp)]
public const string fqlwlg = "/CS";
[nexakl(nexakk.nvvrsq | nexakk.nvvrsr | nexakk.nvvrtp)]
public const string fqlwlh = "/I";
[nexakl(nexakk.nvvrsq | nexakk.nvvrsr | nexakk.nvvrtp)]
public const string fqlwfg = "/K";
private static nexala cachedMeta;
internal static nexala djymxu
{
get
{
nexala meta = cachedMeta;
// A null test. The metadata is built on first read and reused afterwards.
if ((meta == null ? 0 : 1) == 0)
{
meta = nexaky.hbdxar(typeof(nexarh.exmvku));
cachedMeta = meta;
}
return meta;
}
}
}
}
}
