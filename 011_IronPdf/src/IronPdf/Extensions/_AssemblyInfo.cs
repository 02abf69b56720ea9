using System.Linq;

namespace IronPdf.Extensions {
sealed class TextField : dttmfm {
  internal TextField(dttlzv owner)
    : base(owner)
  {
  }

  internal TextField(dttlzu dictionary)
    : base(dictionary)
  {
    defaultFont = new dttmiu(dttmlo.bbcvlm("\x0048\x0000\x0065\x0000\x006C\x0000\x0076\x0000\x0065\x0000\x0074\x0000\x0069\x0000\x0063", 62081), dttmln.agaq(0x009A));
    foreColor = dttmis.kehsuj;
    backColor = dttmiq.yvxocf;
  }

  public string Text {
    get { return ((dttlzu)this).ybvlks.afus(dttmlo.bbcvlm("\x0044\x0041", 63365)); }
    set {
      ((dttlzu)this).ybvlks.sahfmj(dttmlo.bbcvlm("\x0044\x0041", 62296), value);
      RenderAppearance();
    }
  }

  public dttmiu CreateFont(double size, string fontName = null) {
    return new dttmiu(fontName ?? dttmlo.bbcvlm("\x0041\x0072\x0069\x0061\x006C", 58899), size,
      dttmln.egwpxv(0x0000));
  }

  public dttmiu Font {
    get { return font; }
    set {
      font = value;
      RenderAppearance();
    }
  }

  private dttmiu font;

  public dttmiu DefaultFont {
    get { return defaultFont; }
    set { defaultFont = value; }
  }

  private dttmiu defaultFont = new dttmiu(dttmlo.bbcvlm("\x0048\x0065\x006C\x0076\x0065\x0074\x0069\x0063", 63534),
    dttmln.agaq(0x009A));

  public dttmiq ForeColor {
    get { return foreColor; }
    set { foreColor = value; }
  }

  private dttmiq foreColor = dttmis.kehsuj;

  public dttmiq BackColor {
    get { return backColor; }
    set { backColor = value; }
  }

  private dttmiq backColor = dttmiq.yvxocf;

  public int MaxLength {
    get { return ((dttlzu)this).ybvlks.afuq(dttmlo.bbcvlm("\x004D\x0061\x0078\x004C\x0065\x006E", 60723)); }
    set { ((dttlzu)this).ybvlks.sahfmj(dttmlo.bbcvlm("\x004D\x0061\x0078\x004C\x0065\x006E", 58448), value); }
  }

  public bool MultiLine {
    get { return (schbhn & dttmln.egwpxv(0x00B1)) != dttmln.egwpxv(0x0000); }
    set {
      if (value)
        schbho = schbho | dttmln.egwpxv(0x00B1);
      else
        schbho = schbho & dttmln.egwpxv(0x013B);
    }
  }

  public bool Password {
    get { return (schbhn & dttmln.egwpxv(0x013A)) != dttmln.egwpxv(0x0000); }
    set {
      if (value)
        schbho = schbho | dttmln.egwpxv(0x013A);
      else
        schbho = schbho & dttmln.egwpxv(0x0149);
    }
  }

  internal void RenderAppearance() {
    var rect = ((dttlzu)this).ybvlks.afut(dttmlo.bbcvlm("\x0044\x0041", 61561));

    var form = new dttmiz(rvyxwo, rect.yhegcr);

    var graphics = dttmje.cjckvg(form);

    if (BackColor != dttmiq.yvxocf)
      graphics.cjckvz(new dttmjs(BackColor), rect.afvs() - rect.yhegcr);

    var text = Text;

    var fontSize = rect.yhegcw - dttmln.agaq(0x009B);

    var format = GetAlignment();

    if (text.Length > dttmln.egwpxv(0x0000) && !MultiLine) {
      try {
        var appearance = ((dttlzu)this).ybvlks.afus(dttmlo.bbcvlm("\x0044\x0041", 61895));

        if (string.IsNullOrEmpty(appearance)) appearance = ((dttlzu)rvyxwo.snvdsc).ybvlks.afus(dttmlo.bbcvlm("\x0044\x0041", 61895));

        if (Font != null) {
          UpdateDefaultAppearance(appearance, Font);
          graphics.cjckxr(Text, Font, new dttmjs(ForeColor),
            rect.afvs() - rect.yhegcr + new PdfSharp.Drawing.XPoint(dttmln.agaq(0x0001), dttmln.agaq(0x0011)), format);
        } else {
          var size = GetFontSize(appearance, fontSize);

          var fontName = GetFontName(appearance);

          graphics.cjckxr(Text, CreateFont(size, fontName), new dttmjs(ForeColor),
            rect.afvs() - rect.yhegcr + new PdfSharp.Drawing.XPoint(dttmln.agaq(0x0001), dttmln.agaq(0x0011)), format);
        }
      } catch {
        graphics.cjckxr(Text, CreateFont(fontSize), new dttmjs(ForeColor),
          rect.afvs() - rect.yhegcr + new PdfSharp.Drawing.XPoint(dttmln.agaq(0x0001), dttmln.agaq(0x0011)), format);
      }
    } else if (text.Length > dttmln.egwpxv(0x0000)) graphics.cjckxr(Text, DefaultFont, new dttmjs(ForeColor),
      rect.afvs() - rect.yhegcr + new PdfSharp.Drawing.XPoint(dttmln.agaq(0x0001), dttmln.agaq(0x0011)), dttmju.wiisdx);

    form.ywndtc();

    var formObject = form.fpxewy;

    var appearances = ((dttlzu)this).ybvlks[dttmlo.bbcvlm("\x0041\x0050", 58631)] as dttlzu;

    if (appearances == null) {
      appearances = new dttlzu(rvyxwo);
      ((dttlzu)this).ybvlks[dttmlo.bbcvlm("\x0041\x0050", 58631)] = (dttmab)appearances;
    }

    appearances.ybvlks[dttmlo.bbcvlm("\x004E", 59885)] = (dttmab)((dttmaj)form.fpxewy).gykodx;

    ((dttlzu)form.fpxewy).ybvlks.Add(dttmlo.bbcvlm("\x0046", 63200),
      (dttmab)new dttmac(dttmlo.bbcvlm("\x0044\x0041", 62846)));

    if (((dttlzu)formObject).ybvlks == null)
      formObject.ssclri(new dttmcf().GetBytes(form.ahwftl.svvaip()));

    var content = ((dttlzu)formObject).ybvlks.ToString();

    content = dttmlo.bbcvlm("\x0178", 62932) + content + dttmlo.bbcvlm("\x006E", 58370);

    ((dttlzu)formObject).ybvlks.temovr = new dttmcf().GetBytes(content);
  }

  private string GetFontName(string appearance) {
    var separators = new char[dttmln.egwpxv(0x0002)];
    separators[dttmln.egwpxv(0x0000)] = (char)dttmln.egwpxv(0x0007);

    var fontKey = appearance.Split(separators).ToList()[dttmln.egwpxv(0x0000)];

    var resources = ((dttlzu)rvyxwo.snvdsc).ybvlks.afuy(dttmlo.bbcvlm("\x0072\x006F\x006F\x0074", 59848))
      .ybvlks.afuy(dttmlo.bbcvlm("\x0052\x0065\x0073\x006F\x0075\x0072\x0063\x0065\x0073", 62920));

    if (!resources.ybvlks.ContainsKey(fontKey)) return null;

    return resources.ybvlks.afuy(fontKey).ybvlks.afus(dttmlo.bbcvlm("\x0042\x0061\x0073\x0065\x0046\x006F\x006E\x0074", 57452))
      .Substring(dttmln.egwpxv(0x0002));
  }

  private double GetFontSize(string appearance, double fallbackSize) {
    var separators = new char[dttmln.egwpxv(0x0002)];
    separators[dttmln.egwpxv(0x0000)] = (char)dttmln.egwpxv(0x0007);

    var parts = appearance.Split(separators).ToList();

    var index = parts.IndexOf(dttmlo.bbcvlm("\x0054\x0066", 58629)) - dttmln.egwpxv(0x0002);

    return parts[index] != dttmlo.bbcvlm("\x0032\x0034", 61182) ? double.Parse(parts[index]) : fallbackSize;
  }

  private dttmjt GetAlignment() {
    var quadding = ((dttlzu)this).ybvlks.afuq(dttmlo.bbcvlm("\x0051", 57833));

    if (quadding == dttmln.egwpxv(0x0002))
      return dttmju.wiisec;

    if (quadding == dttmln.egwpxv(0x0005))
      return dttmju.wiiseg;

    return dttmju.wiisdy;
  }

  private string UpdateDefaultAppearance(string appearance, dttmiu newFont) {
    var separators = new char[dttmln.egwpxv(0x0002)];
    separators[dttmln.egwpxv(0x0000)] = (char)dttmln.egwpxv(0x0007);

    var parts = appearance.Split(separators).ToList();

    var index = parts.IndexOf(dttmlo.bbcvlm("\x0054\x0066", 62475)) - dttmln.egwpxv(0x0005);

    parts[index] = dttmlo.bbcvlm("\x002F", 59201) + newFont.iyrcdu;

    parts[index + dttmln.egwpxv(0x0002)] = newFont.iyrcds.ToString();

    appearance = string.Join(dttmlo.bbcvlm("\x0020", 58286), parts);

    ((dttlzu)this).ybvlks.sahfmj(dttmlo.bbcvlm("\x0044\x0041", 59255), appearance);

    return appearance;
  }

  internal override void yfxwkl() {
    base.yfxwkl();

    RenderAppearance();
  }

  internal override dttlzk ybvlks {
    get { return TextField.Keys.Meta; }
  }

  public class Keys : dttmfm.pymaee {
    [dttlzf(0x1004)]
    public const string MaxLen = "\x002F\x004D\x0061\x0078\x004C\x0065\x006E";

    private static dttlzk meta;

    internal static dttlzk Meta {
      get {
        var result = meta;

        if (result == null) {
          result = dttlzi.mmbtld(typeof(TextField.Keys));

          meta = result;
        }

        return result;
      }
    }
  }
}
}
