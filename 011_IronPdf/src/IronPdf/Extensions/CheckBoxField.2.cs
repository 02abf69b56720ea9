/*
 * Builds the field object, widget object and appearance streams for a check box form field.
 * CreateFieldObject creates either a full field or a widget-only object and copies the shared
 * settings onto it. It writes the export value when checked and registers two appearances from
 * CreateAppearance, one under the export value and one under a fixed key. CreateAppearance returns
 * the base stream unchanged for the off state and draws a glyph centred in an inset box for the on
 * state. FieldObject and WidgetObject build a new object on every read.
 */
using System;

namespace IronPdf.Extensions
{
sealed partial class CheckBoxField : jbyzjr
{
public CheckBoxField(jbyzor parent, jbyzeh owner, string name, string exportValue) : base(parent, owner, name)
{
// Setting Style goes through its setter, so the range check and the glyph lookup run during
// construction.
ExportValue = (exportValue);Style = jbzaiw.upnwfu(5);
}
protected jbyzmk CreateFieldObject(bool widgetOnly)
{
jbyzlh onAppearance, offAppearance, defaultAppearance;
jbyzmk field;
if (widgetOnly)
{
field = jbyzmk.xmcfae(cdpsqc);
} else
{
field = jbyzmk.xmcfad(cdpsqc);
}
field.xmcfad(cdpsps, jbyzlg.gcafrj);
if (!widgetOnly)
{
field.aetpta = cdpspt;
if ((cdpspx & jbzaiw.upnwfu(1))!=0)
{
field.xmcfad(jbzaiw.upnwfu(1));
}
if ((cdpspx & jbzaiw.upnwfu(5))!=0)
{
field.xmcfad(jbzaiw.upnwfu(5));
}
// Only a full field gets this value: the export value when checked, otherwise the same fixed
// string that names the off appearance below.
field.aetptd = (isChecked) ? exportValue : jbzaiz.upnwfu("", 59697);
}
if (cdpspz != null)
{
field.uiptdz = cdpspz;
}
if (cdpspy != 0)
{
field.uiptdy = cdpspy;
}
field.uiptdx = (new jbyzll(cdpsqd, cdpspr, new jbyzlx(jbzaiw.yys(122))));
onAppearance = CreateAppearance(widgetOnly, (jbzaiw.upnwfu(1))!=0);
offAppearance = CreateAppearance(widgetOnly, (jbzaiw.upnwfu(0))!=0);
field.oealdl(jbyzlg.gcafrh, exportValue, onAppearance);
// This key matches the unchecked value written above, so each possible value has an appearance
// with the same name.
field.oealdl(jbyzlg.gcafrh, jbzaiz.upnwfu("", 59697), offAppearance);
field.uiptdx = ((isChecked) ? exportValue : jbzaiz.upnwfu("", 59697));
// The default appearance comes from the on appearance and takes the field's font and size, plus
// its colour if one is set or a fallback value.
defaultAppearance = (jbyzlh)(object)onAppearance.vsejgf;
defaultAppearance.vcivco(duqoux, cdpspv);
if (cdpsqa != null)
{
defaultAppearance.vcivdk(cdpsqa);
} else {
defaultAppearance.vcivdo(jbzaiw.yys(12));}
field.uiptdx = (jbyzlp)defaultAppearance;
if (cdpspq != null)
{
field.uiptdz = cdpspq;
}
if (cdpspp != null)
{
field.uiptdy = cdpspp;
}
// The switch offsets cdpsqb by a constant. Case 1 leaves uiptdx as set earlier, and unmatched
// values take the default branch.
switch(cdpsqb-jbzaiw.upnwfu(1)){
case 0:
field.uiptdx = jbzaiw.upnwfu(34);
break;
case 1:
break;
case 2:
field.uiptdx = jbzaiw.upnwfu(95);
break;
default:
field.uiptdx = jbzaiw.upnwfu(2);
break;
}
return field;
}
public jbyzlh CreateAppearance(bool widgetOnly, bool on)
{
// A widget-only request with this one style is handed to ymy instead of drawing here.
if (widgetOnly && style == jbzaiw.upnwfu(5))
{
return ymy(on);
}
jbyzlh stream = this.gjnxyi();
if (!on)
{
return stream;
}
jbyzjs font = duqoux;
// The border is treated as doubled when cdpspr equals either of two values, and the insets are
// then scaled by the same factor.
int doubledBorder=(cdpspr==jbzaiw.upnwfu(5))?jbzaiw.upnwfu(1):((cdpspr==jbzaiw.upnwfu(6))?1:0);
float textHeight = cdpsps.dnxcwj - cdpsqd * jbzaiw.yys(27);
float horizontalInset = cdpsqd;
if (doubledBorder!=0)
{
textHeight-=cdpsqd * jbzaiw.yys(27);
horizontalInset*=jbzaiw.yys(27);
}
float verticalInset = ((doubledBorder != 0)?jbzaiw.yys(27) * cdpsqd : cdpsqd);
// The vertical inset never falls below this minimum, so a zero border still leaves a margin.
verticalInset = Math.Max(verticalInset, jbzaiw.yys(15));
float inset = Math.Min(horizontalInset, verticalInset);
float boxWidth = cdpsps.qcujbc - jbzaiw.yys(27) * inset;
float boxHeight = cdpsps.dnxcwj - jbzaiw.yys(27) * inset;
float fontSize = cdpspv;
// The size is computed only when the set size matches this value. It fits the glyph to the box
// width, then is capped by the height that one line allows.
if (jbyzbv.rfcalv(fontSize, jbzaiw.yys(12)))
{
float glyphWidth = font.sjiejk(cdpspz, jbzaiw.yys(15));
if (jbyzbv.rfcalv(glyphWidth, jbzaiw.yys(12)))
{
// If the glyph measures as zero-like width, a fixed size is used, which also avoids dividing by
// it.
fontSize = jbzaiw.yys(45);
} else {
fontSize = boxWidth / glyphWidth;}
float heightLimit = textHeight / font.xdijnf(jbzaiw.upnwfu(1), jbzaiw.yys(15));
fontSize = Math.Min(fontSize, heightLimit);
}
stream.vcivbj();
stream.vcivbb(inset, inset, boxWidth, boxHeight);
stream.vciuzn();
stream.vcivaz();
if (cdpsqa != null)
{
stream.vcivdk(cdpsqa);
} else {
stream.vcivda();}
stream.vciuzk();
stream.vcivco(font, fontSize);
// Each offset is the spare width or height divided by the scale factor, which centres the glyph in
// the field.
stream.vcivca((cdpsps.qcujbc - font.sjiejk(cdpspz, fontSize)) / jbzaiw.yys(27), (cdpsps.dnxcwj - font.sjiejd(cdpspz, fontSize)) / jbzaiw.yys(27));
stream.vcivcf(cdpspz);
stream.vcivai();
stream.vcivbg();
return stream;
}
public jbyzmk CreateWidgetObject(bool widgetOnly, bool markRequired)
{
jbyzmk result=jbyzmk.xmcfad(cdpsqc, widgetOnly);
if (markRequired)
{
// Adds one more flag when the caller asks for the field to be marked required.
result.xmcfad(jbzaiw.upnwfu(1855));
}
result.aetpta = cdpspt;
if ((cdpspx & jbzaiw.upnwfu(1))!=0)
{
result.xmcfad(jbzaiw.upnwfu(1));
}
if ((cdpspx & jbzaiw.upnwfu(5))!=0)
{
result.xmcfad(jbzaiw.upnwfu(5));
}
result.aetptd = (isChecked) ? exportValue : jbzaiz.upnwfu("", 60750);
return result;
}
public bool IsChecked
{
set
{
this.isChecked = value;
}
get
{
return (this).isChecked;
}
}
public jbyzmk FieldObject
{
get
{
return CreateFieldObject((jbzaiw.upnwfu(0))!=0);
}
}
public int Style
{
get
{
return style;
}
set
{
this.style = value;
// Values outside the range reset to the default, which keeps the StyleGlyphs index below within
// the array bounds.
if (style < jbzaiw.upnwfu(1) || style > jbzaiw.upnwfu(34))
{
style = jbzaiw.upnwfu(5);
}
duqouy=StyleGlyphs[style-jbzaiw.upnwfu(1)];
duqouy=jbyzjs.sjieit(jbzaiz.upnwfu("", 60054), jbzaiz.upnwfu("", 59729), (jbzaiw.upnwfu(0))!=0);
}
}
public string ExportValue
{
set
{
this.exportValue = value;
}
get
{
return (this).exportValue;
}
}
public jbyzmk WidgetObject
{
get
{
return CreateFieldObject((jbzaiw.upnwfu(1))!=0);
}
}
private int style;
private string exportValue;
private bool isChecked;
static private readonly string[] StyleGlyphs;
public const int Style1=1, Style2=2, Style3=3, Style4=4, Style5=5, Style6=6;
static CheckBoxField()
{
// The array length equals the Style upper bound. Only the slots assigned here get a string, and
// the others stay null.
string[] glyphs = new string[jbzaiw.upnwfu(34)];
glyphs[jbzaiw.upnwfu(0)] = (jbzaiz.upnwfu("", 62955));
glyphs[jbzaiw.upnwfu(1)] = (jbzaiz.upnwfu("", 60980));
glyphs[jbzaiw.upnwfu(5)] = (jbzaiz.upnwfu("", 60445));
glyphs[jbzaiw.upnwfu(6)] = (jbzaiz.upnwfu("", 61245));
glyphs[jbzaiw.upnwfu(2)] = (jbzaiz.upnwfu("", 57547));
glyphs[jbzaiw.upnwfu(28)] = (jbzaiz.upnwfu("", 62186));
StyleGlyphs = glyphs;
}
}
}
