/*
 * Maps the entries of a PDF font dictionary to typed properties that read and write through nsjfao
 * under encoded keys. The nested svamqo class declares the dictionary key names with their
 * attribute flags and caches the metadata built from them, which ytrrjo hands back.
 */
using System;
namespace IronPdf.Extensions
{
internal class nexari : nexaqd
{
private readonly nexavj sourceFont;
public nexari(nexalj owner) : base(owner)
{
}
private nexavj SourceFont
{
get
{
return sourceFont;
}
}
internal override nexala ytrrjo
{
get
{
return nexari.svamqo.cnoron;
}
}
public string BaseFont
{
get
{
return nsjfao.zgo(nexayx.ecopfq("", 60939));
}
set
{
nsjfao.pllpbp(nexayx.ecopfq("", 60168), value);
}
}
public string Encoding
{
get
{
return nsjfao.zgo(nexayx.ecopfq("", 63565));
}
set
{
nsjfao.pllpbp(nexayx.ecopfq("", 60157), value);
}
}
public int FirstChar
{
get
{
return nsjfao.zgm(nexayx.ecopfq("", 59905));
}
set
{
nsjfao.pllpbp(nexayx.ecopfq("", 62862), value);
}
}
public int LastChar
{
get
{
return nsjfao.zgm(nexayx.ecopfq("", 63230));
}
set
{
nsjfao.pllpbp(nexayx.ecopfq("", 61950), value);
}
}
public nexalb Widths
{
get
{
// Passes the key together with the object from nexayw.uugero(2), then casts the result to nexalb,
// so any other returned type throws InvalidCastException.
return (nexalb)nsjfao.pllpbp(nexayx.ecopfq("", 62203), (nexalh)nexayw.uugero(2));
}
}
public sealed class svamqo : nexaqd.merhmp
{
[nexakl(nexakk.nvvrsq | nexakk.nvvrtq)]
public const string fqlwhn = "/BaseFont";
[nexakl(nexakk.nvvrsy)]
public const string fqlwli = "/Encoding";
[nexakl(nexakk.nvvrst)]
public const string fqlwlj = "/FirstChar";
[nexakl(nexakk.nvvrsq | nexakk.nvvrsx | nexakk.nvvrts, typeof(nexaqf))]
public const string fqlwhs = "/FontDescriptor";
[nexakl(nexakk.nvvrst)]
public const string fqlwlk = "/LastChar";
[nexakl(nexakk.nvvrsq | nexakk.nvvrtp)]
public const string fqlwgo = "/Name";
[nexakl(nexakk.nvvrsq | nexakk.nvvrtq)]
public const string fqlwco = "/Subtype";
[nexakl(nexakk.nvvrsr | nexakk.nvvrsx | nexakk.nvvrtp)]
public const string fqlwll = "/ToUnicode";
[nexakl(nexakk.nvvrsq | nexakk.nvvrtq, thyhjl = "Font")]
public const string fqlwcp = "/Type";
[nexakl(nexakk.nvvrsx, typeof(nexalb))]
public const string fqlwlm = "/Widths";
private static nexala cachedMeta;
internal static nexala cnoron
{
get
{
nexala meta = cachedMeta;
// A null check. hbdxar runs on the first read only, and later reads reuse the cached value.
if ((meta == null ? 0 : 1) == 0)
{
meta = nexaky.hbdxar(typeof(nexari.svamqo));
cachedMeta = meta;
}
return meta;
}
}
/// <summary>
/// Maps five fixed codes to negative values, for example 107 gives -14 and 111 gives -60. Every
/// other code, including zero or negative input, falls through to -1.
/// </summary>
internal static int pbtxck(int code)
{
switch (code)
{
case 101:
return -18;
case 106:
return -13;
case 107:
return -14;
case 111:
return -60;
case 112:
return -20;
}
return -1;
}
}
}
}
