/*
 * Builds the font objects used for rendering. Presets hands out lvmukp values, each built from
 * lvmxrj.dykfqh with a fixed index. RenderFont stores a requested name, size, style and settings,
 * and its constructor runs LoadTypeface to resolve a typeface. LoadTypeface then runs LoadMetrics,
 * which copies ascent, descent, line spacing and em height out of the font data into fields and
 * builds a metrics object from the same data. RenderFontFamily wraps a family definition and reads
 * per-style measurements on demand, by the family name and a style.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
  /// <summary>
  /// Every getter here runs the lvmukp constructor again on each read, so each access yields a
  /// freshly built value and nothing is cached. The index given to lvmxrj.dykfqh does not follow
  /// the preset number; for example, Preset003 uses 7 and Preset120 uses 332. Editing one index
  /// affects only that preset.
  /// </summary>
  internal static class Presets
  {
    public static lvmukp Preset001
    {
      get => new lvmukp(lvmxrj.dykfqh(0));
    }

    public static lvmukp Preset002
    {
      get => new lvmukp(lvmxrj.dykfqh(1));
    }

    public static lvmukp Preset003
    {
      get => new lvmukp(lvmxrj.dykfqh(7));
    }

    public static lvmukp Preset004
    {
      get => new lvmukp(lvmxrj.dykfqh(18));
    }

    public static lvmukp Preset005
    {
      get => new lvmukp(lvmxrj.dykfqh(8));
    }

    public static lvmukp Preset006
    {
      get => new lvmukp(lvmxrj.dykfqh(32));
    }

    public static lvmukp Preset007
    {
      get => new lvmukp(lvmxrj.dykfqh(30));
    }

    public static lvmukp Preset008
    {
      get => new lvmukp(lvmxrj.dykfqh(31));
    }

    public static lvmukp Preset009
    {
      get => new lvmukp(lvmxrj.dykfqh(2));
    }

    public static lvmukp Preset010
    {
      get => new lvmukp(lvmxrj.dykfqh(29));
    }

    public static lvmukp Preset011
    {
      get => new lvmukp(lvmxrj.dykfqh(13));
    }

    public static lvmukp Preset012
    {
      get => new lvmukp(lvmxrj.dykfqh(78));
    }

    public static lvmukp Preset013
    {
      get => new lvmukp(lvmxrj.dykfqh(79));
    }

    public static lvmukp Preset014
    {
      get => new lvmukp(lvmxrj.dykfqh(80));
    }

    public static lvmukp Preset015
    {
      get => new lvmukp(lvmxrj.dykfqh(81));
    }

    public static lvmukp Preset016
    {
      get => new lvmukp(lvmxrj.dykfqh(61));
    }

    public static lvmukp Preset017
    {
      get => new lvmukp(lvmxrj.dykfqh(35));
    }

    public static lvmukp Preset018
    {
      get => new lvmukp(lvmxrj.dykfqh(82));
    }

    public static lvmukp Preset019
    {
      get => new lvmukp(lvmxrj.dykfqh(51));
    }

    public static lvmukp Preset020
    {
      get => new lvmukp(lvmxrj.dykfqh(83));
    }

    public static lvmukp Preset021
    {
      get => new lvmukp(lvmxrj.dykfqh(53));
    }

    public static lvmukp Preset022
    {
      get => new lvmukp(lvmxrj.dykfqh(84));
    }

    public static lvmukp Preset023
    {
      get => new lvmukp(lvmxrj.dykfqh(85));
    }

    public static lvmukp Preset024
    {
      get => new lvmukp(lvmxrj.dykfqh(52));
    }

    public static lvmukp Preset025
    {
      get => new lvmukp(lvmxrj.dykfqh(86));
    }

    public static lvmukp Preset026
    {
      get => new lvmukp(lvmxrj.dykfqh(87));
    }

    public static lvmukp Preset027
    {
      get => new lvmukp(lvmxrj.dykfqh(88));
    }

    public static lvmukp Preset028
    {
      get => new lvmukp(lvmxrj.dykfqh(89));
    }

    public static lvmukp Preset029
    {
      get => new lvmukp(lvmxrj.dykfqh(90));
    }

    public static lvmukp Preset030
    {
      get => new lvmukp(lvmxrj.dykfqh(91));
    }

    public static lvmukp Preset031
    {
      get => new lvmukp(lvmxrj.dykfqh(92));
    }

    public static lvmukp Preset032
    {
      get => new lvmukp(lvmxrj.dykfqh(93));
    }

    public static lvmukp Preset033
    {
      get => new lvmukp(lvmxrj.dykfqh(36));
    }

    public static lvmukp Preset034
    {
      get => new lvmukp(lvmxrj.dykfqh(77));
    }

    public static lvmukp Preset035
    {
      get => new lvmukp(lvmxrj.dykfqh(60));
    }

    public static lvmukp Preset036
    {
      get => new lvmukp(lvmxrj.dykfqh(94));
    }

    public static lvmukp Preset037
    {
      get => new lvmukp(lvmxrj.dykfqh(95));
    }

    public static lvmukp Preset038
    {
      get => new lvmukp(lvmxrj.dykfqh(96));
    }

    public static lvmukp Preset039
    {
      get => new lvmukp(lvmxrj.dykfqh(97));
    }

    public static lvmukp Preset040
    {
      get => new lvmukp(lvmxrj.dykfqh(59));
    }

    public static lvmukp Preset041
    {
      get => new lvmukp(lvmxrj.dykfqh(98));
    }

    public static lvmukp Preset042
    {
      get => new lvmukp(lvmxrj.dykfqh(99));
    }

    public static lvmukp Preset043
    {
      get => new lvmukp(lvmxrj.dykfqh(12));
    }

    public static lvmukp Preset044
    {
      get => new lvmukp(lvmxrj.dykfqh(100));
    }

    public static lvmukp Preset045
    {
      get => new lvmukp(lvmxrj.dykfqh(58));
    }

    public static lvmukp Preset046
    {
      get => new lvmukp(lvmxrj.dykfqh(64));
    }

    public static lvmukp Preset047
    {
      get => new lvmukp(lvmxrj.dykfqh(37));
    }

    public static lvmukp Preset048
    {
      get => new lvmukp(lvmxrj.dykfqh(101));
    }

    public static lvmukp Preset049
    {
      get => new lvmukp(lvmxrj.dykfqh(102));
    }

    public static lvmukp Preset050
    {
      get => new lvmukp(lvmxrj.dykfqh(103));
    }

    public static lvmukp Preset051
    {
      get => new lvmukp(lvmxrj.dykfqh(104));
    }

    public static lvmukp Preset052
    {
      get => new lvmukp(lvmxrj.dykfqh(105));
    }

    public static lvmukp Preset053
    {
      get => new lvmukp(lvmxrj.dykfqh(106));
    }

    public static lvmukp Preset054
    {
      get => new lvmukp(lvmxrj.dykfqh(107));
    }

    public static lvmukp Preset055
    {
      get => new lvmukp(lvmxrj.dykfqh(108));
    }

    public static lvmukp Preset056
    {
      get => new lvmukp(lvmxrj.dykfqh(109));
    }

    public static lvmukp Preset057
    {
      get => new lvmukp(lvmxrj.dykfqh(110));
    }

    public static lvmukp Preset058
    {
      get => new lvmukp(lvmxrj.dykfqh(111));
    }

    public static lvmukp Preset059
    {
      get => new lvmukp(lvmxrj.dykfqh(44));
    }

    public static lvmukp Preset060
    {
      get => new lvmukp(lvmxrj.dykfqh(45));
    }

    public static lvmukp Preset061
    {
      get => new lvmukp(lvmxrj.dykfqh(46));
    }

    public static lvmukp Preset062
    {
      get => new lvmukp(lvmxrj.dykfqh(112));
    }

    public static lvmukp Preset063
    {
      get => new lvmukp(lvmxrj.dykfqh(113));
    }

    public static lvmukp Preset064
    {
      get => new lvmukp(lvmxrj.dykfqh(114));
    }

    public static lvmukp Preset065
    {
      get => new lvmukp(lvmxrj.dykfqh(38));
    }

    public static lvmukp Preset066
    {
      get => new lvmukp(lvmxrj.dykfqh(115));
    }

    public static lvmukp Preset067
    {
      get => new lvmukp(lvmxrj.dykfqh(116));
    }

    public static lvmukp Preset068
    {
      get => new lvmukp(lvmxrj.dykfqh(117));
    }

    public static lvmukp Preset069
    {
      get => new lvmukp(lvmxrj.dykfqh(118));
    }

    public static lvmukp Preset070
    {
      get => new lvmukp(lvmxrj.dykfqh(119));
    }

    public static lvmukp Preset071
    {
      get => new lvmukp(lvmxrj.dykfqh(120));
    }

    public static lvmukp Preset072
    {
      get => new lvmukp(lvmxrj.dykfqh(121));
    }

    public static lvmukp Preset073
    {
      get => new lvmukp(lvmxrj.dykfqh(122));
    }

    public static lvmukp Preset074
    {
      get => new lvmukp(lvmxrj.dykfqh(123));
    }

    public static lvmukp Preset075
    {
      get => new lvmukp(lvmxrj.dykfqh(124));
    }

    public static lvmukp Preset076
    {
      get => new lvmukp(lvmxrj.dykfqh(125));
    }

    public static lvmukp Preset077
    {
      get => new lvmukp(lvmxrj.dykfqh(126));
    }

    public static lvmukp Preset078
    {
      get => new lvmukp(lvmxrj.dykfqh(127));
    }

    public static lvmukp Preset079
    {
      get => new lvmukp(lvmxrj.dykfqh(128));
    }

    public static lvmukp Preset080
    {
      get => new lvmukp(lvmxrj.dykfqh(129));
    }

    public static lvmukp Preset081
    {
      get => new lvmukp(lvmxrj.dykfqh(130));
    }

    public static lvmukp Preset082
    {
      get => new lvmukp(lvmxrj.dykfqh(131));
    }

    public static lvmukp Preset083
    {
      get => new lvmukp(lvmxrj.dykfqh(132));
    }

    public static lvmukp Preset084
    {
      get => new lvmukp(lvmxrj.dykfqh(133));
    }

    public static lvmukp Preset085
    {
      get => new lvmukp(lvmxrj.dykfqh(134));
    }

    public static lvmukp Preset086
    {
      get => new lvmukp(lvmxrj.dykfqh(135));
    }

    public static lvmukp Preset087
    {
      get => new lvmukp(lvmxrj.dykfqh(136));
    }

    public static lvmukp Preset088
    {
      get => new lvmukp(lvmxrj.dykfqh(137));
    }

    public static lvmukp Preset089
    {
      get => new lvmukp(lvmxrj.dykfqh(138));
    }

    public static lvmukp Preset090
    {
      get => new lvmukp(lvmxrj.dykfqh(139));
    }

    public static lvmukp Preset091
    {
      get => new lvmukp(lvmxrj.dykfqh(40));
    }

    public static lvmukp Preset092
    {
      get => new lvmukp(lvmxrj.dykfqh(140));
    }

    public static lvmukp Preset093
    {
      get => new lvmukp(lvmxrj.dykfqh(141));
    }

    public static lvmukp Preset094
    {
      get => new lvmukp(lvmxrj.dykfqh(142));
    }

    public static lvmukp Preset095
    {
      get => new lvmukp(lvmxrj.dykfqh(143));
    }

    public static lvmukp Preset096
    {
      get => new lvmukp(lvmxrj.dykfqh(74));
    }

    public static lvmukp Preset097
    {
      get => new lvmukp(lvmxrj.dykfqh(144));
    }

    public static lvmukp Preset098
    {
      get => new lvmukp(lvmxrj.dykfqh(145));
    }

    public static lvmukp Preset099
    {
      get => new lvmukp(lvmxrj.dykfqh(146));
    }

    public static lvmukp Preset100
    {
      get => new lvmukp(lvmxrj.dykfqh(147));
    }

    public static lvmukp Preset101
    {
      get => new lvmukp(lvmxrj.dykfqh(57));
    }

    public static lvmukp Preset102
    {
      get => new lvmukp(lvmxrj.dykfqh(148));
    }

    public static lvmukp Preset103
    {
      get => new lvmukp(lvmxrj.dykfqh(149));
    }

    public static lvmukp Preset104
    {
      get => new lvmukp(lvmxrj.dykfqh(150));
    }

    public static lvmukp Preset105
    {
      get => new lvmukp(lvmxrj.dykfqh(151));
    }

    public static lvmukp Preset106
    {
      get => new lvmukp(lvmxrj.dykfqh(152));
    }

    public static lvmukp Preset107
    {
      get => new lvmukp(lvmxrj.dykfqh(68));
    }

    public static lvmukp Preset108
    {
      get => new lvmukp(lvmxrj.dykfqh(154));
    }

    public static lvmukp Preset109
    {
      get => new lvmukp(lvmxrj.dykfqh(48));
    }

    public static lvmukp Preset110
    {
      get => new lvmukp(lvmxrj.dykfqh(155));
    }

    public static lvmukp Preset111
    {
      get => new lvmukp(lvmxrj.dykfqh(156));
    }

    public static lvmukp Preset112
    {
      get => new lvmukp(lvmxrj.dykfqh(157));
    }

    public static lvmukp Preset113
    {
      get => new lvmukp(lvmxrj.dykfqh(158));
    }

    public static lvmukp Preset114
    {
      get => new lvmukp(lvmxrj.dykfqh(159));
    }

    public static lvmukp Preset115
    {
      get => new lvmukp(lvmxrj.dykfqh(160));
    }

    public static lvmukp Preset116
    {
      get => new lvmukp(lvmxrj.dykfqh(161));
    }

    public static lvmukp Preset117
    {
      get => new lvmukp(lvmxrj.dykfqh(162));
    }

    public static lvmukp Preset118
    {
      get => new lvmukp(lvmxrj.dykfqh(163));
    }

    public static lvmukp Preset119
    {
      get => new lvmukp(lvmxrj.dykfqh(164));
    }

    public static lvmukp Preset120
    {
      get => new lvmukp(lvmxrj.dykfqh(332));
    }

    public static lvmukp Preset121
    {
      get => new lvmukp(lvmxrj.dykfqh(50));
    }

    public static lvmukp Preset122
    {
      get => new lvmukp(lvmxrj.dykfqh(407));
    }

    public static lvmukp Preset123
    {
      get => new lvmukp(lvmxrj.dykfqh(170));
    }

    public static lvmukp Preset124
    {
      get => new lvmukp(lvmxrj.dykfqh(47));
    }

    public static lvmukp Preset125
    {
      get => new lvmukp(lvmxrj.dykfqh(410));
    }

    public static lvmukp Preset126
    {
      get => new lvmukp(lvmxrj.dykfqh(49));
    }

    public static lvmukp Preset127
    {
      get => new lvmukp(lvmxrj.dykfqh(412));
    }

    public static lvmukp Preset128
    {
      get => new lvmukp(lvmxrj.dykfqh(265));
    }

    public static lvmukp Preset129
    {
      get => new lvmukp(lvmxrj.dykfqh(43));
    }

    public static lvmukp Preset130
    {
      get => new lvmukp(lvmxrj.dykfqh(415));
    }

    public static lvmukp Preset131
    {
      get => new lvmukp(lvmxrj.dykfqh(417));
    }

    public static lvmukp Preset132
    {
      get => new lvmukp(lvmxrj.dykfqh(419));
    }

    public static lvmukp Preset133
    {
      get => new lvmukp(lvmxrj.dykfqh(421));
    }

    public static lvmukp Preset134
    {
      get => new lvmukp(lvmxrj.dykfqh(422));
    }

    public static lvmukp Preset135
    {
      get => new lvmukp(lvmxrj.dykfqh(9));
    }

    public static lvmukp Preset136
    {
      get => new lvmukp(lvmxrj.dykfqh(424));
    }

    public static lvmukp Preset137
    {
      get => new lvmukp(lvmxrj.dykfqh(425));
    }

    public static lvmukp Preset138
    {
      get => new lvmukp(lvmxrj.dykfqh(426));
    }

    public static lvmukp Preset139
    {
      get => new lvmukp(lvmxrj.dykfqh(173));
    }

    public static lvmukp Preset140
    {
      get => new lvmukp(lvmxrj.dykfqh(250));
    }

    public static lvmukp Preset141
    {
      get => new lvmukp(lvmxrj.dykfqh(430));
    }
  }

  /// <summary>
  /// The debugger shows the private DebuggerDisplay string (the resolved name and the size) instead
  /// of the type name.
  /// </summary>
  [DebuggerDisplay("{DebuggerDisplay}")]
  internal sealed class RenderFont
  {
    private readonly double size;
    private readonly int style;
    private bool flagged;
    /// <summary>
    /// Can hold null when a caller passes null to the four- or five-argument constructor. Settings
    /// then replaces it lazily, while HasActiveSetting handles null without creating one.
    /// </summary>
    private lvmukg settings;
    private int lineSpacing;
    private int ascent;
    private int descent;
    /// <summary>
    /// Built once in LoadMetrics from fontData's fields. The setters of LineSpacing, Ascent and
    /// Descent change only their own fields, not this object.
    /// </summary>
    private lvmukv metrics;
    private lvmukz typeface;
    /// <summary>
    /// Result of lvmuia.aiowhp(this), read by LoadMetrics; it is cast to lvmuik for some of the
    /// fields passed into metrics.
    /// </summary>
    private lvmuip fontData;
    private string requestedName;
    /// <summary>
    /// Declared internal, so code elsewhere in the assembly can write it directly even though the
    /// EmHeight property has a private setter. It is the divisor in GetHeight.
    /// </summary>
    internal int emHeight;
    /// <summary>
    /// Set only by the internal constructor; the other constructors leave it false and variant 0.
    /// This makes LoadTypeface use the one-argument lvmuid request.
    /// </summary>
    internal bool hasVariant;
    internal int variant;
    /// <summary>
    /// Only assigned and returned through AliasName; nothing else in this class reads it.
    /// </summary>
    private string aliasName;

    /// <summary>
    /// Style comes from lvmxrj.dykfqh(0), and a new lvmukg built from lvmuif.pedvyi is created per
    /// instance, so two fonts never share the default settings object.
    /// </summary>
    public RenderFont(string name, double size)
      : this(name, size, lvmxrj.dykfqh(0), new lvmukg(lvmuif.pedvyi))
    {
    }

    public RenderFont(string name, double size, int style)
      : this(name, size, style, new lvmukg(lvmuif.pedvyi))
    {
    }

    /// <summary>
    /// All fields must be assigned before LoadTypeface runs. It reads requestedName and style, and
    /// LoadMetrics passes this whole instance to lvmuia.aiowhp.
    /// </summary>
    public RenderFont(string name, double size, int style, lvmukg settings)
    {
      requestedName = name;
      this.size = size;
      this.style = style;
      this.settings = settings;
      LoadTypeface();
    }

    /// <summary>
    /// hasVariant and variant are assigned before LoadTypeface because LoadTypeface reads them to
    /// choose the two-argument lvmuid request. hasVariant is set from the expression
    /// lvmxrj.dykfqh(1) != 0, not from a parameter.
    /// </summary>
    internal RenderFont(string name, double size, int style, lvmukg settings, int variant)
    {
      requestedName = name;
      hasVariant = lvmxrj.dykfqh(1) != 0;
      this.variant = variant;
      this.size = size;
      this.style = style;
      this.settings = settings;
      LoadTypeface();
    }

    /// <summary>
    /// Resolves the typeface from requestedName and an lvmuid request, then loads metrics. The
    /// order matters: LoadMetrics hands this to lvmuia.aiowhp after typeface is set, and Name and
    /// Family read from typeface.
    /// </summary>
    private void LoadTypeface()
    {
      bool useVariant = hasVariant;
      // With a variant, the request carries both style and variant; otherwise it carries style
      // alone.
      lvmuid request = useVariant ? new lvmuid(style, variant) : new lvmuid(style);
      typeface = lvmukz.mjongt(requestedName, request);
      LoadMetrics();
    }

    /// <summary>
    /// Fills the measurement properties through their non-public setters, then builds metrics.
    /// Metrics takes its values straight from fontData rather than from the properties, and three
    /// of its arguments come from lvmxrj.dykfqh(0).
    /// </summary>
    private void LoadMetrics()
    {
      fontData = (lvmuip)lvmuia.aiowhp(this);
      Ascent = fontData.ddpjny;
      Descent = fontData.ddpjnz;
      LineSpacing = fontData.ddpjod;
      EmHeight = fontData.ddpjnv;
      metrics = new lvmukv(((lvmuik)fontData).ddpjno, fontData.ddpjnv, fontData.ddpjny, fontData.ddpjnz, fontData.ddpjoa, fontData.ddpjod, fontData.ddpjnw, fontData.ddpjnx, fontData.ddpjoc, lvmxrj.dykfqh(0), lvmxrj.dykfqh(0), lvmxrj.dykfqh(0), ((lvmuik)fontData).ddpjnr, fontData.ddpjns, fontData.ddpjnt, fontData.ddpjnu);
    }

    [lvmtzt(false)]
    public RenderFontFamily Family
    {
      // Returns whatever the resolved typeface exposes as aqjtaq, not a family built from
      // requestedName.
      get => typeface.aqjtaq;
    }

    /// <summary>
    /// Comes from the resolved typeface, so it can be a different string from RequestedName, which
    /// keeps the caller's input.
    /// </summary>
    public string Name => typeface.aqjtaq.Name;

    internal string TypefaceName => typeface.aqjtaq.Name;

    public double Size => size;

    [lvmtzt(false)]
    public int Style
    {
      get => style;
    }

    /// <summary>
    /// Each StyleFlag is true only when every bit of its mask, taken from lvmxrj.dykfqh, is set in
    /// style. Extra bits in style do not affect the result.
    /// </summary>
    public bool StyleFlag1 => (style & lvmxrj.dykfqh(1)) == lvmxrj.dykfqh(1);

    public bool StyleFlag2 => (style & lvmxrj.dykfqh(7)) == lvmxrj.dykfqh(7);

    public bool StyleFlag3 => (style & lvmxrj.dykfqh(2)) == lvmxrj.dykfqh(2);

    public bool StyleFlag4 => (style & lvmxrj.dykfqh(8)) == lvmxrj.dykfqh(8);

    internal bool IsFlagged
    {
      get => flagged;
      set => flagged = value;
    }

    /// <summary>
    /// Lazily creates a default lvmukg if settings is null and stores it, so later reads return the
    /// same object.
    /// </summary>
    public lvmukg Settings => settings ?? (settings = new lvmukg());

    /// <summary>
    /// Unlike Settings, this never creates an object. When settings is null the result is the
    /// expression lvmxrj.dykfqh(0) != 0, and otherwise it compares hiuqag with lvmxrj.dykfqh(1).
    /// </summary>
    internal bool HasActiveSetting => settings != null ? settings.hiuqag == lvmxrj.dykfqh(1) : lvmxrj.dykfqh(0) != 0;

    /// <summary>
    /// The setter is internal and is used by LoadMetrics. A later change affects GetHeight and
    /// Height but not Metrics.
    /// </summary>
    public int LineSpacing
    {
      get => lineSpacing;
      internal set => lineSpacing = value;
    }

    public int Ascent
    {
      get => ascent;
      internal set => ascent = value;
    }

    public int Descent
    {
      get => descent;
      internal set => descent = value;
    }

    public lvmukv Metrics => metrics;

    /// <summary>
    /// Scales line spacing from font units to the requested size. For example, LineSpacing 2355,
    /// size 12 and EmHeight 2048 give 28260 / 2048 = 13.798828125. The arithmetic is double, so an
    /// EmHeight of zero yields infinity or NaN instead of throwing.
    /// </summary>
    public double GetHeight() => LineSpacing * size / EmHeight;

    /// <summary>
    /// Rounds GetHeight up to a whole number; the example height 13.798828125 becomes 14.
    /// </summary>
    [lvmtzt(false)]
    public int Height => (int) System.Math.Ceiling(GetHeight());

    internal lvmukz Typeface
    {
      get => typeface;
    }

    /// <summary>
    /// The setter is private, and only a field write in LoadMetrics changes this value.
    /// </summary>
    internal lvmuip FontData
    {
      get => fontData;
      private set => fontData = value;
    }

    internal string RequestedName
    {
      get => requestedName;
    }

    /// <summary>
    /// Filled by LoadMetrics and used as the denominator in GetHeight.
    /// </summary>
    internal int EmHeight
    {
      get => emHeight;
      private set => emHeight = value;
    }

    internal string AliasName
    {
      get => aliasName;
      set => aliasName = value;
    }

    /// <summary>
    /// Formats Name and Size with the invariant culture, so the decimal separator in the size does
    /// not depend on the machine's locale. The format string comes from lvmxri.dykfqh(440935).
    /// </summary>
    private string DebuggerDisplay => string.Format((System.IFormatProvider) System.Globalization.CultureInfo.InvariantCulture, lvmxri.dykfqh(440935), (object) Name, (object) Size);
  }

  /// <summary>
  /// Holds one definition and computes all measurements from its Name at call time. No font data is
  /// cached between calls.
  /// </summary>
  internal sealed class RenderFontFamily
  {
    internal lvmujy definition;

    /// <summary>
    /// The public constructor fixes the flag to lvmxrj.dykfqh(1) != 0, while the internal one and
    /// Create let the caller choose it.
    /// </summary>
    public RenderFontFamily(string name) => definition = lvmujy.ykpcdr(name, lvmxrj.dykfqh(1) != 0);

    internal RenderFontFamily(string name, bool flag) => definition = lvmujy.ykpcdr(name, flag);

    /// <summary>
    /// Private so that only Find can wrap a definition it has already resolved.
    /// </summary>
    private RenderFontFamily(lvmujy definition) => this.definition = definition;

    internal static RenderFontFamily Create(string name, bool flag) => new RenderFontFamily(name, flag);

    /// <summary>
    /// First looks the name up directly with lvmujx.ishsmi. If that returns null, it builds a
    /// definition with the flag lvmxrj.dykfqh(0) != 0 and passes it to the ishsmi overload that
    /// takes a definition. The result of that second lookup is wrapped without a null check.
    /// </summary>
    internal static RenderFontFamily Find(string name)
    {
      lvmujy found = lvmujx.ishsmi(name);
      lvmujy resolved = found != null ? found : lvmujx.ishsmi(lvmujy.ykpcdr(name, lvmxrj.dykfqh(0) != 0));
      return new RenderFontFamily(resolved);
    }

    public string Name => definition.Name;

    /// <summary>
    /// Each of these four getters calls lvmuia.aiowhp with Name and style afresh and casts the
    /// result to lvmuip. Reading all four for one style performs four separate lookups.
    /// </summary>
    public int GetCellAscent(int style) => ((lvmuip) lvmuia.aiowhp(Name, style)).ddpjny;

    public int GetCellDescent(int style) => ((lvmuip) lvmuia.aiowhp(Name, style)).ddpjnz;

    public int GetEmHeight(int style) => ((lvmuip) lvmuia.aiowhp(Name, style)).ddpjnv;

    public int GetLineSpacing(int style) => ((lvmuip) lvmuia.aiowhp(Name, style)).ddpjod;

    /// <summary>
    /// Returns the same value, lvmxrj.dykfqh(0) != 0, for every style argument, without consulting
    /// the definition.
    /// </summary>
    public bool IsStyleAvailable(int style) => lvmxrj.dykfqh(0) != 0;
  }
}
