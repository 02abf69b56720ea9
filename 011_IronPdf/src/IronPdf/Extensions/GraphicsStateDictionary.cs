/*
 * Builds a set of entries on a ctcqvy base through write-only properties: each setter turns its C#
 * value into a ctcqwy or ctcqwv object and passes it, with a fixed ctcqwv key, to the inherited
 * qrhfix. The thirteen static ctcqwv fields are each built once, from a ctcrsw.rxbajm lookup with
 * its own numeric argument, for callers to hand to BlendMode. Nothing written through these
 * properties can be read back through them.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
  internal sealed class GraphicsStateDictionary : ctcqvy
  {
    public static readonly ctcqwv BlendMode1 = (ctcqwv) new ctcqwv(ctcrsw.rxbajm("", 57814));
    public static readonly ctcqwv BlendMode2 = (ctcqwv) new ctcqwv(ctcrsw.rxbajm("", 57692));
    public static readonly ctcqwv BlendMode3 = (ctcqwv) new ctcqwv(ctcrsw.rxbajm("", 60370));
    public static readonly ctcqwv BlendMode4 = (ctcqwv) new ctcqwv(ctcrsw.rxbajm("", 62604));
    public static readonly ctcqwv BlendMode5 = (ctcqwv) new ctcqwv(ctcrsw.rxbajm("", 60206));
    public static readonly ctcqwv BlendMode6 = (ctcqwv) new ctcqwv(ctcrsw.rxbajm("", 62079));
    public static readonly ctcqwv BlendMode7 = (ctcqwv) new ctcqwv(ctcrsw.rxbajm("", 61359));
    public static readonly ctcqwv BlendMode8 = (ctcqwv) new ctcqwv(ctcrsw.rxbajm("", 60396));
    public static readonly ctcqwv BlendMode9 = (ctcqwv) new ctcqwv(ctcrsw.rxbajm("", 60943));
    public static readonly ctcqwv BlendMode10 = (ctcqwv) new ctcqwv(ctcrsw.rxbajm("", 58370));
    public static readonly ctcqwv BlendMode11 = (ctcqwv) new ctcqwv(ctcrsw.rxbajm("", 60000));
    public static readonly ctcqwv BlendMode12 = (ctcqwv) new ctcqwv(ctcrsw.rxbajm("", 59502));
    public static readonly ctcqwv BlendMode13 = (ctcqwv) new ctcqwv(ctcrsw.rxbajm("", 59039));

    public bool AlphaIsShape
    {
      set
      {
        // All four boolean setters follow this pattern: true maps to ctcqvg.iptdzc and false to
        // ctcqvg.iptdzb, and only the key differs, here iptedt.
        ctcqwy ctcqwy = value ? ctcqvg.iptdzc : ctcqvg.iptdzb;
        this.qrhfix(ctcqwv.iptedt, (ctcqxa) ctcqwy);
      }
    }

    public ctcqwv BlendMode
    {
      set
      {
        // Any ctcqwv is accepted, not only the static BlendMode fields, and it is stored as given
        // without a check.
        this.qrhfix(ctcqwv.iptefh, (ctcqxa) value);
      }
    }

    public GraphicsStateDictionary()
    {
    }

    public float FillAlpha
    {
      set
      {
        // The float goes into a ctcqwy with no range check, so a value such as 1.5 or -0.2 is
        // stored unchanged; StrokeAlpha does the same under iptefr.
        this.qrhfix(ctcqwv.iptefs, (ctcqxa) new ctcqwy(value));
      }
    }

    public int OverprintMode
    {
      set
      {
        // Only zero maps to ctcrst.rxbajm(0); any other int, such as 2 or -3, maps to
        // ctcrst.rxbajm(1), so just two values can ever be written under iptern.
        ctcqwy ctcqwy = new ctcqwy(value == 0 ? ctcrst.rxbajm(0) : ctcrst.rxbajm(1));
        this.qrhfix(ctcqwv.iptern, (ctcqxa) ctcqwy);
      }
    }

    public bool FillOverprint
    {
      set
      {
        ctcqwy ctcqwy = value ? ctcqvg.iptdzc : ctcqvg.iptdzb;
        this.qrhfix(ctcqwv.ipterk, (ctcqxa) ctcqwy);
      }
    }

    public bool StrokeOverprint
    {
      set
      {
        ctcqwy ctcqwy = value ? ctcqvg.iptdzc : ctcqvg.iptdzb;
        this.qrhfix(ctcqwv.ipterj, (ctcqxa) ctcqwy);
      }
    }

    public float StrokeAlpha
    {
      set
      {
        this.qrhfix(ctcqwv.iptefr, (ctcqxa) new ctcqwy(value));
      }
    }

    public bool StrokeAdjustment
    {
      set
      {
        ctcqwy ctcqwy = value ? ctcqvg.iptdzc : ctcqvg.iptdzb;
        this.qrhfix(ctcqwv.iptext, (ctcqxa) ctcqwy);
      }
    }
  }
}
