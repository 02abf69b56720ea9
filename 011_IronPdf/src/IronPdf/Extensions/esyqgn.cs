/*
 * Defines a fixed tree of 32 esyqei constants, each built from a string. The static constructor
 * creates the root yuogvq first. It builds every other value by taking an earlier field's ToString
 * and appending a suffix produced by jnswvf. Directly under the root sit yuogvr to yuogvv and
 * yuogwr. yuogvw to yuogwq extend yuogvv, and yuogws to yuogwv extend yuogwr.
 */
namespace IronPdf.Extensions
{
  internal sealed class esyqgn
  {
    /// <summary>
    /// These public constants are assigned only in the static constructor below. The first access
    /// to any of them therefore builds the whole set.
    /// </summary>
    public static readonly esyqei yuogvq;
    public static readonly esyqei yuogvr;
    public static readonly esyqei yuogvs;
    public static readonly esyqei yuogvt;
    public static readonly esyqei yuogvu;
    public static readonly esyqei yuogvv;
    public static readonly esyqei yuogvw;
    public static readonly esyqei yuogvx;
    public static readonly esyqei yuogvy;
    public static readonly esyqei yuogvz;
    public static readonly esyqei yuogwa;
    public static readonly esyqei yuogwb;
    public static readonly esyqei yuogwc;
    public static readonly esyqei yuogwd;
    public static readonly esyqei yuogwe;
    public static readonly esyqei yuogwf;
    public static readonly esyqei yuogwg;
    public static readonly esyqei yuogwh;
    public static readonly esyqei yuogwi;
    public static readonly esyqei yuogwj;
    public static readonly esyqei yuogwk;
    public static readonly esyqei yuogwl;
    public static readonly esyqei yuogwm;
    public static readonly esyqei yuogwn;
    public static readonly esyqei yuogwo;
    public static readonly esyqei yuogwp;
    public static readonly esyqei yuogwq;
    public static readonly esyqei yuogwr;
    public static readonly esyqei yuogws;
    public static readonly esyqei yuogwt;
    public static readonly esyqei yuogwu;
    public static readonly esyqei yuogwv;
    /// <summary>
    /// The private constructor leaves the type usable only through its static fields.
    /// </summary>
    private esyqgn()
    {
    }
    static esyqgn()
    {
      yuogvq = new esyqei(esyqgv.jnswvf(esyylf.vnctqi(201410), esyylg.vnctql(2839)));
      // Order matters here, because each line reads a field assigned on an earlier line. If a
      // parent were still null, the ?. operator would give a null prefix instead of throwing.
      // String concatenation treats that null as empty, so the parent part would be silently
      // dropped.
      yuogvr = new esyqei(yuogvq?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201369), esyylg.vnctql(1832)));
      yuogvs = new esyqei(yuogvq?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201358), esyylg.vnctql(2840)));
      yuogvt = new esyqei(yuogvq?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201395), esyylg.vnctql(2841)));
      yuogvu = new esyqei(yuogvq?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201376), esyylg.vnctql(2842)));
      yuogvv = new esyqei(yuogvq?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201301), esyylg.vnctql(479)));
      // yuogvw passes jnswvf the same arguments that produced yuogvv's own suffix, so it appends
      // that piece a second time, one level deeper.
      yuogvw = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201301), esyylg.vnctql(479)));
      yuogvx = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201308), esyylg.vnctql(2238)));
      yuogvy = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201307), esyylg.vnctql(2843)));
      yuogvz = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201282), esyylg.vnctql(2844)));
      yuogwa = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201289), esyylg.vnctql(2845)));
      yuogwb = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201328), esyylg.vnctql(2846)));
      yuogwc = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201343), esyylg.vnctql(2847)));
      yuogwd = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201318), esyylg.vnctql(2848)));
      yuogwe = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201320), esyylg.vnctql(1085)));
      yuogwf = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201234), esyylg.vnctql(1479)));
      yuogwg = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201220), esyylg.vnctql(2849)));
      yuogwh = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201230), esyylg.vnctql(1854)));
      yuogwi = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201264), esyylg.vnctql(2850)));
      yuogwj = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201274), esyylg.vnctql(2250)));
      yuogwk = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201260), esyylg.vnctql(2851)));
      yuogwl = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201686), esyylg.vnctql(2852)));
      yuogwm = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201688), esyylg.vnctql(2448)));
      yuogwn = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201666), esyylg.vnctql(2853)));
      yuogwo = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201716), esyylg.vnctql(649)));
      yuogwp = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201726), esyylg.vnctql(2854)));
      yuogwq = new esyqei(yuogvv?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201696), esyylg.vnctql(2855)));
      // yuogwr hangs off the root, not off yuogvv. It takes the same suffix arguments as yuogvy,
      // so the two share a last segment under different parents.
      yuogwr = new esyqei(yuogvq?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201307), esyylg.vnctql(2843)));
      // yuogws, yuogwt, yuogwu and yuogwv reuse the suffix arguments of yuogvw, yuogvx, yuogvy and
      // yuogvz in turn. This gives yuogwr a copy of the first four branches under yuogvv.
      yuogws = new esyqei(yuogwr?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201301), esyylg.vnctql(479)));
      yuogwt = new esyqei(yuogwr?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201308), esyylg.vnctql(2238)));
      yuogwu = new esyqei(yuogwr?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201307), esyylg.vnctql(2843)));
      yuogwv = new esyqei(yuogwr?.ToString() + esyqgv.jnswvf(esyylf.vnctqi(201282), esyylg.vnctql(2844)));
    }
  }
}
