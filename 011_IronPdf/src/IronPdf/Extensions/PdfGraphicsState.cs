/*
 * A PDF graphics-state dictionary: the type derives from jbyzmb, and each write-only property
 * stores one entry through kpkkep, replacing it on each set. The static constructor builds
 * thirteen shared jbyzmy blend-mode names once, for callers to pass to BlendMode.
 */
namespace IronPdf.Extensions
{
internal sealed class PdfGraphicsState : jbyzmb
{
public static readonly jbyzmy BlendMode1;

public static readonly jbyzmy BlendMode2;

public static readonly jbyzmy BlendMode3;

public static readonly jbyzmy BlendMode4;

public static readonly jbyzmy BlendMode5;

public static readonly jbyzmy BlendMode6;

public static readonly jbyzmy BlendMode7;

public static readonly jbyzmy BlendMode8;

public static readonly jbyzmy BlendMode9;

public static readonly jbyzmy BlendMode10;

public static readonly jbyzmy BlendMode11;

public static readonly jbyzmy BlendMode12;

public static readonly jbyzmy BlendMode13;

public bool AlphaIsShape
{
set
{
// True is stored as jbyzlj.gcafrz and false as jbyzlj.gcafry. The other boolean setters below use
// the same mapping.
kpkkep(jbyzmy.gcafwq, (jbyznd)((!value ? 0 : 1) != 0 ? jbyzlj.gcafrz : jbyzlj.gcafry));
}
}

public jbyzmy BlendMode
{
set
{
kpkkep(jbyzmy.gcafye, (jbyznd)value);
}
}

public float FillAlpha
{
set
{
// The value is stored as given, without clamping, and StrokeAlpha behaves the same way.
kpkkep(jbyzmy.gcafyp, (jbyznd)new jbyznb(value));
}
}

public int OverprintMode
{
set
{
jbyzmy b = jbyzmy.gcagkk;
// The value is reduced to one of two numbers, so 2 and -1 are both stored as jbzaiw.upnwfu(1) and
// only 0 stores jbzaiw.upnwfu(0).
kpkkep(b, (jbyznd)new jbyznb(value != 0 ? jbzaiw.upnwfu(1) : jbzaiw.upnwfu(0)));
}
}

public bool FillOverprint
{
set
{
kpkkep(jbyzmy.gcagkh, (jbyznd)((!value ? 0 : 1) != 0 ? jbyzlj.gcafrz : jbyzlj.gcafry));
}
}

public bool StrokeOverprint
{
set
{
kpkkep(jbyzmy.gcagkg, (jbyznd)((!value ? 0 : 1) != 0 ? jbyzlj.gcafrz : jbyzlj.gcafry));
}
}

public float StrokeAlpha
{
set
{
kpkkep(jbyzmy.gcafyo, (jbyznd)new jbyznb(value));
}
}

public bool StrokeAdjustment
{
set
{
kpkkep(jbyzmy.gcagqq, (jbyznd)((!value ? 0 : 1) != 0 ? jbyzlj.gcafrz : jbyzlj.gcafry));
}
}

public PdfGraphicsState()
{
}

/// <summary>
/// This runs once, before the type is first used. Each name is built from a jbzaiz.upnwfu lookup
/// keyed by its number.
/// </summary>
static PdfGraphicsState()
{
BlendMode1 = new jbyzmy(jbzaiz.upnwfu("", 61552));
BlendMode2 = new jbyzmy(jbzaiz.upnwfu("", 61461));
BlendMode3 = new jbyzmy(jbzaiz.upnwfu("", 63021));
BlendMode4 = new jbyzmy(jbzaiz.upnwfu("", 60099));
BlendMode5 = new jbyzmy(jbzaiz.upnwfu("", 58959));
BlendMode6 = new jbyzmy(jbzaiz.upnwfu("", 63343));
BlendMode7 = new jbyzmy(jbzaiz.upnwfu("", 62759));
BlendMode8 = new jbyzmy(jbzaiz.upnwfu("", 63247));
BlendMode9 = new jbyzmy(jbzaiz.upnwfu("", 63101));
BlendMode10 = new jbyzmy(jbzaiz.upnwfu("", 61705));
BlendMode11 = new jbyzmy(jbzaiz.upnwfu("", 61967));
BlendMode12 = new jbyzmy(jbzaiz.upnwfu("", 62621));
BlendMode13 = new jbyzmy(jbzaiz.upnwfu("", 57542));
}
}
}
