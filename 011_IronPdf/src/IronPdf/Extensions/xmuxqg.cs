/*
 * Holds kind, style, pattern, width and an xmuxql colour, and serializes them as one byte record
 * through yladgd. The record is built from static byte arrays that the static constructor fills
 * once through xmuxnb.aygais over xmuzql.dmgoay. The kind and style choose a leading array, the
 * pattern chooses a second array through GetPatternBytes, and fixed separator arrays frame the
 * width and colour, which cqkgbn encodes. jnqdvj.ykidob writes last. One constructor scales and
 * caps a float width, and the other copies an already-built instance. Every early exit in yladgd
 * comes before the first write, so the stream gets either a whole record or nothing.
 */
using System;
using System.IO;

namespace IronPdf.Extensions;

internal sealed class xmuxqg : xmuxpu
{
    protected internal const int jnqdwj = 8;

    protected internal const int jnqdwk = 15;

    protected internal const int jnqdwl = 2;

    protected internal const int jnqdwm = 32;

    protected internal const int jnqdwn = 1;

    protected internal const int jnqdwo = 0;

    protected internal const int jnqdwp = 4;

    protected internal const int jnqdwq = 1;

    protected internal const int jnqdwr = 2;

    protected internal const int jnqdws = 16;

    /// <summary>
    /// The 25 public constants below take each value from 0 through 24 exactly once, the same
    /// values GetPatternBytes uses as case labels.
    /// </summary>
    public const int jnqdwt = 5;

    public const int jnqdwu = 8;

    public const int jnqdwv = 9;

    public const int jnqdww = 4;

    public const int jnqdwx = 7;

    public const int jnqdwy = 2;

    public const int jnqdwz = 21;

    public const int jnqdxa = 23;

    public const int jnqdxb = 24;

    public const int jnqdxc = 6;

    public const int jnqdxd = 0;

    public const int jnqdxe = 3;

    public const int jnqdxf = 1;

    public const int jnqdxg = 22;

    public const int jnqdxh = 11;

    public const int jnqdxi = 17;

    public const int jnqdxj = 14;

    public const int jnqdxk = 12;

    public const int jnqdxl = 18;

    public const int jnqdxm = 15;

    public const int jnqdxn = 13;

    public const int jnqdxo = 19;

    public const int jnqdxp = 16;

    public const int jnqdxq = 10;

    public const int jnqdxr = 20;

    /// <summary>
    /// The static constructor assigns every one of these arrays once. Instances share them, and
    /// yladgd writes their contents without changing them.
    /// </summary>
    protected internal static readonly byte[] jnqdxs;

    protected internal static readonly byte[] jnqdxt;

    protected internal static readonly byte[] jnqdxu;

    protected internal static readonly byte[] jnqdxv;

    protected internal static readonly byte[] jnqdxw;

    protected internal static readonly byte[] jnqdxx;

    protected internal static readonly byte[] jnqdxy;

    protected internal static readonly byte[] jnqdxz;

    protected internal static readonly byte[] jnqdya;

    protected internal static readonly byte[] jnqdyb;

    protected internal static readonly byte[] jnqdyc;

    protected internal static readonly byte[] jnqdyd;

    protected internal static readonly byte[] jnqdye;

    protected internal static readonly byte[] jnqdyf;

    protected internal static readonly byte[] jnqdyg;

    protected internal static readonly byte[] jnqdyh;

    protected internal static readonly byte[] jnqdyi;

    protected internal static readonly byte[] jnqdyj;

    protected internal static readonly byte[] jnqdyk;

    protected internal static readonly byte[] jnqdyl;

    protected internal static readonly byte[] jnqdym;

    protected internal static readonly byte[] jnqdyn;

    protected internal static readonly byte[] jnqdyo;

    protected internal static readonly byte[] jnqdyp;

    protected internal static readonly byte[] jnqdyq;

    protected internal static readonly byte[] jnqdyr;

    protected internal static readonly byte[] jnqdys;

    protected internal static readonly byte[] jnqdyt;

    protected internal static readonly byte[] jnqdyu;

    protected internal static readonly byte[] jnqdyv;

    protected internal static readonly byte[] jnqdyw;

    protected internal static readonly byte[] jnqdyx;

    protected internal static readonly byte[] jnqdyy;

    protected internal static readonly byte[] jnqdyz;

    protected internal static readonly byte[] jnqdza;

    protected internal static readonly byte[] jnqdzb;

    /// <summary>
    /// Both constructors always assign this field, so it is never null: a null input colour is
    /// replaced before wrapping.
    /// </summary>
    private readonly xmuxql color;

    private readonly int style;

    private readonly int pattern;

    /// <summary>
    /// Both constructors overwrite width and kind, so these initial values never survive
    /// construction.
    /// </summary>
    private readonly int width = xmuzqi.dmgoao(55);

    private readonly int kind = xmuzqi.dmgoao(1);

    /// <summary>
    /// Copy constructor: kind comes from the caller, and width, pattern and style come from source
    /// as already stored. The width scaling and the zero-width pattern reset of the other
    /// constructor are therefore not applied a second time.
    /// </summary>
    protected internal xmuxqg(xmuxsm owner, int newKind, xmuxqg source)
        : base(owner)
    {
        kind = newKind;
        width = source.GetWidth();
        // Builds a new xmuxql tied to jnqdvj around source's colour, so the two instances hold
        // separate xmuxql objects.
        color = new xmuxql(jnqdvj, source.GetColor());
        pattern = source.GetPattern();
        style = source.GetStyle();
    }

    /// <summary>
    /// newWidth is a float that is converted to the stored int width here. A null newColor is
    /// accepted and replaced by a colour built from xmuzqi.dmgoao(0) values.
    /// </summary>
    protected internal xmuxqg(xmuxsm owner, int newKind, int newStyle, int newPattern, float newWidth, xmuxmu newColor)
        : base(owner)
    {
        kind = newKind;
        style = newStyle;
        pattern = newPattern;
        // Scales the width by xmuzqi.dmgoar(94) and caps it at xmuzqi.dmgoar(95). The int cast
        // then truncates toward zero, so any scaled value between 0 and 1 becomes 0. Only the
        // upper end is capped here.
        width = (int)Math.Min(newWidth * xmuzqi.dmgoar(94), xmuzqi.dmgoar(95));
        // A zero width also resets the pattern, so a zero-width instance carries consistent state
        // into the copy constructor as well as into yladgd, which writes nothing when width is 0.
        if (width == 0)
        {
            pattern = xmuzqi.dmgoao(0);
        }
        if (newColor == null)
        {
            color = new xmuxql(jnqdvj, new xmuxmu(xmuzqi.dmgoao(0), xmuzqi.dmgoao(0), xmuzqi.dmgoao(0)));
        }
        else
        {
            color = new xmuxql(jnqdvj, newColor);
        }
    }

    /// <summary>
    /// Maps the stored pattern to one of the shared static arrays and returns the array itself, not
    /// a copy. Only case 0 allocates a new array.
    /// </summary>
    private byte[] GetPatternBytes()
    {
        switch (pattern)
        {
        // This case is never reached from yladgd, which returns earlier when pattern is 0.
        case 0:
            return new byte[xmuzqi.dmgoao(0)];
        case 1:
            return jnqdye;
        case 2:
            return jnqdxy;
        case 3:
            return jnqdyd;
        case 4:
            return jnqdxw;
        case 5:
            return jnqdxt;
        case 6:
            return jnqdyc;
        case 7:
            return jnqdxx;
        case 8:
            return jnqdxu;
        case 9:
            return jnqdxv;
        case 10:
            return jnqdyp;
        case 11:
            return jnqdyg;
        case 12:
            return jnqdyj;
        case 13:
            return jnqdym;
        case 14:
            return jnqdyi;
        case 15:
            return jnqdyl;
        case 16:
            return jnqdyo;
        case 17:
            return jnqdyh;
        case 18:
            return jnqdyk;
        case 19:
            return jnqdyn;
        case 20:
            return jnqdyq;
        case 21:
            return jnqdxz;
        case 22:
            return jnqdyf;
        case 23:
            return jnqdya;
        case 24:
            return jnqdyb;
        // Values outside 0 to 24 fall back to the same array as case 1.
        default:
            return jnqdye;
        }
    }

    protected xmuxql GetColor()
    {
        return color;
    }

    protected int GetStyle()
    {
        return style;
    }

    protected int GetPattern()
    {
        return pattern;
    }

    protected int GetKind()
    {
        return kind;
    }

    protected int GetWidth()
    {
        return width;
    }

    /// <summary>
    /// Appends one record to stream in this fixed order: a leading array chosen by kind and style,
    /// the pattern array, jnqdyr, the encoded width, jnqdxs, the encoded colour, and then whatever
    /// jnqdvj.ykidob writes.
    /// </summary>
    public override void yladgd(Stream stream)
    {
        // These tests compare with the literal 0, not with xmuzqi.dmgoao(0). Any zero field ends
        // the call before anything is written.
        if (pattern == 0 || style == 0 || width == 0)
        {
            return;
        }
        // Only two kind values produce output, and each has its own set of leading arrays. Any
        // other kind falls to the final else and writes nothing.
        if (kind == xmuzqi.dmgoao(1))
        {
            // For this kind, styles up to xmuzqi.dmgoao(5) go through the offset switch, and two
            // larger styles have dedicated arrays.
            if (style <= xmuzqi.dmgoao(5))
            {
                // The switch works on style minus xmuzqi.dmgoao(1). Offsets 0, 1 and 3 select
                // arrays, offset 2 writes nothing, and every other offset, negative ones included,
                // lands in default.
                switch (style - xmuzqi.dmgoao(1))
                {
                case 0:
                    stream.Write(jnqdyy, xmuzqi.dmgoao(0), jnqdyy.Length);
                    break;
                case 1:
                    stream.Write(jnqdza, xmuzqi.dmgoao(0), jnqdza.Length);
                    break;
                case 2:
                    // This style has no record for this kind. Returning here also skips the
                    // pattern, width and colour writes below.
                    return;
                case 3:
                    stream.Write(jnqdyz, xmuzqi.dmgoao(0), jnqdyz.Length);
                    break;
                default:
                    // Default accepts only style xmuzqi.dmgoao(5). Other values that reach it,
                    // such as styles below xmuzqi.dmgoao(1), return without writing.
                    if (style != xmuzqi.dmgoao(5))
                    {
                        return;
                    }
                    stream.Write(jnqdyw, xmuzqi.dmgoao(0), jnqdyw.Length);
                    break;
                }
            }
            else if (style == xmuzqi.dmgoao(35))
            {
                stream.Write(jnqdzb, xmuzqi.dmgoao(0), jnqdzb.Length);
            }
            else if (style == xmuzqi.dmgoao(36))
            {
                stream.Write(jnqdyx, xmuzqi.dmgoao(0), jnqdyx.Length);
            }
            else
            {
                // Styles above xmuzqi.dmgoao(5) other than the two handled above produce no
                // output.
                return;
            }
        }
        else if (kind == xmuzqi.dmgoao(3))
        {
            // Same offset layout as the first kind but with its own arrays. Nothing bounds style
            // from above before the switch, so default again decides which styles are accepted.
            switch (style - xmuzqi.dmgoao(1))
            {
            case 0:
                stream.Write(jnqdyt, xmuzqi.dmgoao(0), jnqdyt.Length);
                break;
            case 1:
                stream.Write(jnqdyv, xmuzqi.dmgoao(0), jnqdyv.Length);
                break;
            case 2:
                return;
            case 3:
                stream.Write(jnqdyu, xmuzqi.dmgoao(0), jnqdyu.Length);
                break;
            default:
                if (style != xmuzqi.dmgoao(5))
                {
                    return;
                }
                stream.Write(jnqdys, xmuzqi.dmgoao(0), jnqdys.Length);
                break;
            }
        }
        else
        {
            return;
        }
        // This point is reached only after a leading array has been written, so every record has
        // the full tail.
        byte[] patternBytes = GetPatternBytes();
        stream.Write(patternBytes, xmuzqi.dmgoao(0), patternBytes.Length);
        stream.Write(jnqdyr, xmuzqi.dmgoao(0), jnqdyr.Length);
        // The width and colour go through the same cqkgbn encoder, and each is preceded by its own
        // separator array.
        byte[] widthBytes = cqkgbn(width);
        stream.Write(widthBytes, xmuzqi.dmgoao(0), widthBytes.Length);
        stream.Write(jnqdxs, xmuzqi.dmgoao(0), jnqdxs.Length);
        // The colour is encoded from color.teakuz(), not from the xmuxql object itself.
        byte[] colorBytes = cqkgbn(color.teakuz());
        stream.Write(colorBytes, xmuzqi.dmgoao(0), colorBytes.Length);
        // jnqdvj writes last, after the colour bytes, and is the same object each xmuxql in this
        // class is built with.
        jnqdvj.ykidob(stream);
    }

    /// <summary>
    /// Runs once before the type is first used. Each array is built by passing a byte table or
    /// string and a numeric argument to xmuzql.dmgoay, then passing the result to xmuxnb.aygais. If
    /// either call throws, the type fails to initialize and every later use of xmuxqg fails too.
    /// </summary>
    static xmuxqg()
    {
        // jnqdxs sits between the encoded width and the encoded colour in every record yladgd
        // writes.
        jnqdxs = xmuxnb.aygais(xmuzql.dmgoay(new byte[8]
        {
            54, byte.MaxValue, 3, 3, 0, 155, 180, 188
        }, 57935));
        jnqdxx = xmuxnb.aygais(xmuzql.dmgoay(new byte[23]
        {
            60, 255, 21, 0, 2, 164, 151, 72,
            239, 185, 135, 216, 199, 21, 122, 0,
            24, 127, 53, 215, 198, 77, 199
        }, 60038));
        jnqdxy = xmuxnb.aygais(xmuzql.dmgoay(new byte[28]
        {
            57, 255, 1, 4, 3, 141, 148, 164,
            4, 229, 132, 233, 153, 29, 140, 201,
            154, 64, 103, 219, 140, 61, 179, 4,
            103, 76, 126, 70
        }, 59112));
        jnqdyx = xmuxnb.aygais(xmuzql.dmgoay("", 58709));
        jnqdyy = xmuxnb.aygais(xmuzql.dmgoay(new byte[22]
        {
            58, 255, 23, 0, 3, 168, 147, 128,
            252, 225, 135, 229, 191, 16, 138, 231,
            157, 10, 89, 196, 169, 93
        }, 59942));
        jnqdyv = xmuxnb.aygais(xmuzql.dmgoay("", 62069));
        jnqdyw = xmuxnb.aygais(xmuzql.dmgoay(new byte[24]
        {
            55, 255, 3, 6, 2, 142, 107, 162,
            188, 4, 204, 183, 161, 161, 211, 145,
            149, 147, 1, 251, 135, 232, 133, 177
        }, 63429));
        jnqdyd = xmuxnb.aygais(xmuzql.dmgoay(new byte[27]
        {
            56, 255, 1, 1, 3, 150, 250, 176,
            176, 179, 241, 237, 138, 213, 158, 149,
            159, 146, 145, 202, 220, 225, 129, 253,
            213, 128, 131
        }, 57384));
        jnqdye = xmuxnb.aygais(xmuzql.dmgoay(new byte[29]
        {
            54, 255, 5, 4, 3, 143, 184, 163,
            218, 242, 242, 131, 189, 197, 218, 199,
            133, 194, 172, 128, 129, 9, 0, 175,
            108, 227, 181, 136, 55
        }, 62849));
        jnqdyf = xmuxnb.aygais(xmuzql.dmgoay(new byte[19]
        {
            62, 255, 128, 0, 0, 5, 136, 228,
            165, 186, 252, 251, 206, 185, 251, 156,
            150, 213, 253
        }, 62181));
        jnqdyg = xmuxnb.aygais(xmuzql.dmgoay(new byte[25]
        {
            50, 255, 3, 1, 3, 244, 112, 225,
            160, 180, 133, 129, 204, 173, 137, 195,
            207, 129, 171, 226, 188, 158, 147, 130,
            147
        }, 63537));
        jnqdyp = xmuxnb.aygais(xmuzql.dmgoay(new byte[19]
        {
            62, 255, 135, 0, 0, 4, 138, 134,
            162, 178, 167, 214, 179, 243, 228, 216,
            137, 209, 243
        }, 60274));
        jnqdyq = xmuxnb.aygais(xmuzql.dmgoay(new byte[26]
        {
            52, 255, 2, 1, 0, 223, 219, 44,
            240, 155, 183, 231, 100, 227, 143, 220,
            147, 129, 156, 135, 246, 133, 155, 136,
            198, 169
        }, 61821));
        // jnqdyr follows the pattern array and comes before the encoded width in every record.
        jnqdyr = xmuxnb.aygais(xmuzql.dmgoay(new byte[33]
        {
            53, 255, 4, 1, 6, 242, 104, 221,
            144, 165, 133, 129, 182, 0, 199, 184,
            146, 6, 206, 131, 229, 220, 152, 221,
            225, 194, 200, 170, 242, 253, 203, 156,
            72
        }, 62915));
        jnqdys = xmuxnb.aygais(xmuzql.dmgoay(new byte[32]
        {
            52, 255, 135, 4, 0, 222, 245, 227, 145, 167,
            164, 138, 195, 203, 185, 129, 150, 154, 135, 156,
            226, 195, 178, 156, 234, 129, 221, 174, 202, 202,
            150, 204
        }, 58005));
        jnqdya = xmuxnb.aygais(xmuzql.dmgoay(new byte[26]
        {
            51, 255, 20, 1, 3, 161, 170, 21,
            218, 155, 135, 203, 60, 203, 135, 219,
            147, 147, 201, 139, 248, 149, 143, 237,
            188, 238
        }, 58920));
        jnqdyb = xmuxnb.aygais(xmuzql.dmgoay(new byte[29]
        {
            53, 255, 3, 4, 4, 211, 147, 244,
            194, 254, 217, 129, 157, 192, 138, 222,
            204, 226, 173, 232, 149, 176, 137, 237,
            170, 245, 196, 162, 186
        }, 61858));
        jnqdyc = xmuxnb.aygais(xmuzql.dmgoay(new byte[25]
        {
            56, 255, 7, 5, 8, 202, 132, 198,
            161, 26, 132, 135, 162, 169, 170, 248,
            142, 159, 143, 142, 191, 196, 165, 182,
            216
        }, 62507));
        jnqdyt = xmuxnb.aygais(xmuzql.dmgoay(new byte[23]
        {
            61, 255, 135, 2, 3, 234, 114, 226,
            139, 252, 201, 88, 205, 196, 165, 164,
            180, 129, 214, 185, 241, 139, 213
        }, 61582));
        jnqdyu = xmuxnb.aygais(xmuzql.dmgoay(new byte[18]
        {
            50, 255, 21, 3, 3, 179, 171, 236,
            181, 149, 201, 200, 132, 158, 181, 204,
            172, 175
        }, 62227));
        jnqdyh = xmuxnb.aygais(xmuzql.dmgoay(new byte[19]
        {
            54, 255, 159, 2, 3, 253, 219, 207,
            211, 248, 143, 164, 182, 122, 233, 158,
            242, 209, 145
        }, 57870));
        jnqdyi = xmuxnb.aygais(xmuzql.dmgoay(new byte[19]
        {
            60, 255, 128, 6, 5, 219, 248, 242,
            216, 139, 200, 171, 207, 162, 190, 214,
            241, 128, 191
        }, 61943));
        jnqdyj = xmuxnb.aygais(xmuzql.dmgoay(new byte[23]
        {
            57, 255, 4, 0, 5, 230, 60, 250,
            130, 154, 247, 158, 233, 241, 156, 200,
            170, 221, 233, 177, 179, 223, 198
        }, 59418));
        jnqdyk = xmuxnb.aygais(xmuzql.dmgoay(new byte[30]
        {
            51, 255, 3, 7, 3, 168, 130, 179,
            172, 140, 132, 129, 140, 158, 182, 135,
            133, 239, 238, 138, 130, 217, 227, 137,
            142, 176, 166, 163, 130, 9
        }, 58452));
        jnqdyl = xmuxnb.aygais(xmuzql.dmgoay(new byte[27]
        {
            57, 255, 22, 2, 3, 245, 93, 172,
            243, 237, 190, 184, 154, 161, 198, 245,
            177, 181, 170, 182, 210, 239, 135, 152,
            156, 220, 233
        }, 61402));
        jnqdym = xmuxnb.aygais(xmuzql.dmgoay(new byte[22]
        {
            59, 255, 4, 5, 4, 233, 184, 239,
            146, 251, 128, 211, 153, 200, 255, 141,
            237, 175, 178, 197, 223, 212
        }, 60987));
        jnqdyn = xmuxnb.aygais(xmuzql.dmgoay(new byte[24]
        {
            56, 255, 3, 1, 3, 252, 128, 212,
            231, 232, 136, 129, 200, 248, 226, 176,
            234, 131, 128, 129, 148, 154, 191, 201
        }, 63738));
        jnqdyo = xmuxnb.aygais(xmuzql.dmgoay("", 62858));
        jnqdzb = xmuxnb.aygais(xmuzql.dmgoay(new byte[30]
        {
            52, 255, 6, 1, 3, 224, 151, 248,
            159, 212, 205, 131, 249, 191, 130, 238,
            155, 212, 252, 239, 153, 147, 156, 133,
            169, 182, 202, 140, 202, 141
        }, 62502));
        jnqdyz = xmuxnb.aygais(xmuzql.dmgoay(new byte[21]
        {
            50, 255, 135, 1, 3, 244, 175, 244,
            179, 250, 161, 161, 229, 205, 216, 248,
            135, 130, 253, 128, 177
        }, 57498));
        jnqdza = xmuxnb.aygais(xmuzql.dmgoay(new byte[22]
        {
            55, 255, 4, 3, 2, 137, 172, 173,
            165, 228, 174, 129, 179, 129, 184, 175,
            149, 135, 175, 182, 214, 215
        }, 63041));
        jnqdxt = xmuxnb.aygais(xmuzql.dmgoay("", 59192));
        jnqdxu = xmuxnb.aygais(xmuzql.dmgoay("", 60183));
        jnqdxv = xmuxnb.aygais(xmuzql.dmgoay("", 59896));
        jnqdxw = xmuxnb.aygais(xmuzql.dmgoay("", 60506));
        // jnqdxz is the array GetPatternBytes returns for pattern 21.
        jnqdxz = xmuxnb.aygais(xmuzql.dmgoay(new byte[22]
        {
            58, 255, 7, 5, 3, 232, 142, 210,
            183, 235, 150, 179, 99, 212, 159, 238,
            244, 209, 212, 208, 232, 139
        }, 62397));
    }
}
