/*
 * Turns one border setting into bytes on a stream. ytfqff writes a prefix picked by kind and side,
 * then bytes picked by style, then the width and color values framed by two fixed arrays, and
 * finally hands the stream to tswxfq.uffmkk. One constructor copies style, width, side and color
 * from another instance. The other takes them directly, scaling and capping width and falling back
 * to a color built from three wwbpct.dulxbi(0) values. All fields are readonly and set only in
 * constructors, so the accessors serve copying rather than change.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal class wwbkad : wwbjzr
    {
        protected internal const int tswxgq = 8;

        protected internal const int tswxgr = 15;

        protected internal const int tswxgs = 2;

        protected internal const int tswxgt = 32;

        protected internal const int tswxgu = 1;

        protected internal const int tswxgv = 0;

        protected internal const int tswxgw = 4;

        protected internal const int tswxgx = 1;

        protected internal const int tswxgy = 2;

        protected internal const int tswxgz = 16;

        /// <summary>
        /// The 25 public constants below take each value from 0 to 24 exactly once, the same range
        /// GetStyleBytes switches on; a style outside it falls to that method's default.
        /// </summary>
        public const int tswxha = 5;

        public const int tswxhb = 8;

        public const int tswxhc = 9;

        public const int tswxhd = 4;

        public const int tswxhe = 7;

        public const int tswxhf = 2;

        public const int tswxhg = 21;

        public const int tswxhh = 23;

        public const int tswxhi = 24;

        public const int tswxhj = 6;

        public const int tswxhk = 0;

        public const int tswxhl = 3;

        public const int tswxhm = 1;

        public const int tswxhn = 22;

        public const int tswxho = 11;

        public const int tswxhp = 17;

        public const int tswxhq = 14;

        public const int tswxhr = 12;

        public const int tswxhs = 18;

        public const int tswxht = 15;

        public const int tswxhu = 13;

        public const int tswxhv = 19;

        public const int tswxhw = 16;

        public const int tswxhx = 10;

        public const int tswxhy = 20;

        /// <summary>
        /// These arrays are shared by every instance, so nothing may write into them. tswxia to
        /// tswxix are style bytes and tswxjd to tswxji are edge prefixes for kind wwbpct.dulxbi(1).
        /// tswxiz to tswxjc are edge prefixes for kind wwbpct.dulxbi(2). tswxiy is written before
        /// the width and tswxhz between width and color.
        /// </summary>
        protected internal static readonly byte[] tswxhz;

        protected internal static readonly byte[] tswxia;

        protected internal static readonly byte[] tswxib;

        protected internal static readonly byte[] tswxic;

        protected internal static readonly byte[] tswxid;

        protected internal static readonly byte[] tswxie;

        protected internal static readonly byte[] tswxif;

        protected internal static readonly byte[] tswxig;

        protected internal static readonly byte[] tswxih;

        protected internal static readonly byte[] tswxii;

        protected internal static readonly byte[] tswxij;

        protected internal static readonly byte[] tswxik;

        protected internal static readonly byte[] tswxil;

        protected internal static readonly byte[] tswxim;

        protected internal static readonly byte[] tswxin;

        protected internal static readonly byte[] tswxio;

        protected internal static readonly byte[] tswxip;

        protected internal static readonly byte[] tswxiq;

        protected internal static readonly byte[] tswxir;

        protected internal static readonly byte[] tswxis;

        protected internal static readonly byte[] tswxit;

        protected internal static readonly byte[] tswxiu;

        protected internal static readonly byte[] tswxiv;

        protected internal static readonly byte[] tswxiw;

        protected internal static readonly byte[] tswxix;

        protected internal static readonly byte[] tswxiy;

        protected internal static readonly byte[] tswxiz;

        protected internal static readonly byte[] tswxja;

        protected internal static readonly byte[] tswxjb;

        protected internal static readonly byte[] tswxjc;

        protected internal static readonly byte[] tswxjd;

        protected internal static readonly byte[] tswxje;

        protected internal static readonly byte[] tswxjf;

        protected internal static readonly byte[] tswxjg;

        protected internal static readonly byte[] tswxjh;

        protected internal static readonly byte[] tswxji;

        private readonly wwbkai color;

        private readonly int side;

        private readonly int style;

        /// <summary>
        /// Both constructors assign width and kind, so these initializers are replaced before any
        /// method can read them.
        /// </summary>
        private readonly int width = wwbpct.dulxbi(41);

        private readonly int kind = wwbpct.dulxbi(1);

        /// <summary>
        /// Copies style, width and side from source unchanged and wraps source's color in a new
        /// wwbkai built with tswxfq. kind comes from the argument, so a border can be re-created
        /// under another kind, as wwbkae's copy constructor does. A null source throws
        /// NullReferenceException at the first accessor call.
        /// </summary>
        protected internal wwbkad(wwbkcj document, int kind, wwbkad source)
            : base(document)
        {
            this.kind = kind;
            style = source.nkyjae();
            width = source.nkyjag();
            color = new wwbkai(tswxfq, source.avdt());
            side = source.avdu();
        }

        /// <summary>
        /// Builds a border from explicit values; width arrives as a float and is stored as a
        /// scaled, capped int.
        /// </summary>
        protected internal wwbkad(wwbkcj document, int kind, int side, int style, float width, wwbjwr color)
            : base(document)
        {
            this.kind = kind;
            this.side = side;
            this.style = style;
            // The cast truncates toward zero. If the scaled product is 12.7 and the cap is higher,
            // width becomes 12; any product below 1 becomes 0.
            this.width = (int)Math.Min(width * wwbpct.aybl(91), wwbpct.aybl(92));
            // A zero width also forces style to wwbpct.dulxbi(0), so the stored border carries
            // neither.
            if (this.width == 0)
            {
                this.style = wwbpct.dulxbi(0);
            }

            // The early return keeps the fallback color below from replacing a color that was
            // given.
            if (color != null)
            {
                this.color = new wwbkai(tswxfq, color);
                return;
            }

            this.color = new wwbkai(tswxfq, new wwbjwr(wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0)));
        }

        /// <summary>
        /// Maps style to its byte array; style 1 and any value outside 0 to 24 both give tswxil.
        /// Case 0 allocates a new array on each call, while every other case returns a shared
        /// static array, so callers may only read the result.
        /// </summary>
        private byte[] GetStyleBytes()
        {
            switch (style)
            {
                case 0:
                    return new byte[wwbpct.dulxbi(0)];
                case 1:
                    return tswxil;
                case 2:
                    return tswxif;
                case 3:
                    return tswxik;
                case 4:
                    return tswxid;
                case 5:
                    return tswxia;
                case 6:
                    return tswxij;
                case 7:
                    return tswxie;
                case 8:
                    return tswxib;
                case 9:
                    return tswxic;
                case 10:
                    return tswxiw;
                case 11:
                    return tswxin;
                case 12:
                    return tswxiq;
                case 13:
                    return tswxit;
                case 14:
                    return tswxip;
                case 15:
                    return tswxis;
                case 16:
                    return tswxiv;
                case 17:
                    return tswxio;
                case 18:
                    return tswxir;
                case 19:
                    return tswxiu;
                case 20:
                    return tswxix;
                case 21:
                    return tswxig;
                case 22:
                    return tswxim;
                case 23:
                    return tswxih;
                case 24:
                    return tswxii;
                default:
                    return tswxil;
            }
        }

        /// <summary>
        /// avdt, avdu, nkyjae and nkyjag are what the copy constructor reads to duplicate a border.
        /// </summary>
        protected wwbkai avdt()
        {
            return color;
        }

        protected int avdu()
        {
            return side;
        }

        protected int nkyjae()
        {
            return style;
        }

        protected int nkyjaf()
        {
            return kind;
        }

        protected int nkyjag()
        {
            return width;
        }

        /// <summary>
        /// bytes.Length is evaluated as an argument, so a null array throws NullReferenceException
        /// before Write runs.
        /// </summary>
        private static void WriteBytes(Stream output, byte[] bytes)
        {
            output.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
        }

        /// <summary>
        /// Writes nothing when style, side or width is zero, or when kind and side match none of
        /// the cases below. Otherwise it writes prefix, style bytes, tswxiy, width, tswxhz and
        /// color, then whatever tswxfq.uffmkk adds; that order is the byte layout of the output.
        /// </summary>
        public override void ytfqff(Stream output)
        {
            if (style == 0)
                return;
            if (side == 0)
                return;
            if (width == 0)
                return;

            // Kind wwbpct.dulxbi(1) accepts sides up to wwbpct.dulxbi(4) plus wwbpct.dulxbi(35)
            // and wwbpct.dulxbi(36), the two extra edges that wwbkae adds only for this kind.
            if (kind == wwbpct.dulxbi(1))
            {
                int edge = side;
                if (edge <= wwbpct.dulxbi(4))
                {
                    // The switch runs on side minus wwbpct.dulxbi(1). Offsets 0, 1 and 3 pick a
                    // prefix, offset 2 returns without writing, and any other offset writes only
                    // when side equals wwbpct.dulxbi(4).
                    switch (edge - wwbpct.dulxbi(1))
                    {
                        case 0:
                            WriteBytes(output, tswxjf);
                            break;
                        case 1:
                            WriteBytes(output, tswxjh);
                            break;
                        case 2:
                            return;
                        case 3:
                            WriteBytes(output, tswxjg);
                            break;
                        default:
                            if (edge != wwbpct.dulxbi(4))
                                return;
                            WriteBytes(output, tswxjd);
                            break;
                    }
                }
                else if (edge == wwbpct.dulxbi(35))
                {
                    WriteBytes(output, tswxji);
                }
                else if (edge == wwbpct.dulxbi(36))
                {
                    WriteBytes(output, tswxje);
                }
                else
                {
                    // Unmatched sides return before any byte is written, so no partial record
                    // reaches the stream.
                    return;
                }

                // koplpk yields the byte arrays for the width and for color.yogrla(); this tail
                // must stay identical to the kind wwbpct.dulxbi(2) tail below so both kinds share
                // one layout after the prefix.
                WriteBytes(output, GetStyleBytes());
                WriteBytes(output, tswxiy);
                WriteBytes(output, koplpk(width));
                WriteBytes(output, tswxhz);
                WriteBytes(output, koplpk(color.yogrla()));
                tswxfq.uffmkk(output);
                return;
            }

            // Any kind other than wwbpct.dulxbi(1) or wwbpct.dulxbi(2) writes nothing.
            if (kind != wwbpct.dulxbi(2))
                return;

            int length = side;
            // The offset scheme matches the one above, with different prefixes and no upper-bound
            // test. Sides wwbpct.dulxbi(35) and wwbpct.dulxbi(36) have no branch here.
            switch (length - wwbpct.dulxbi(1))
            {
                case 0:
                    WriteBytes(output, tswxja);
                    break;
                case 1:
                    WriteBytes(output, tswxjc);
                    break;
                case 3:
                    WriteBytes(output, tswxjb);
                    break;
                case 2:
                    return;
                default:
                    if (length != wwbpct.dulxbi(4))
                        return;
                    WriteBytes(output, tswxiz);
                    break;
            }

            WriteBytes(output, GetStyleBytes());
            WriteBytes(output, tswxiy);
            WriteBytes(output, koplpk(width));
            WriteBytes(output, tswxhz);
            WriteBytes(output, koplpk(color.yogrla()));
            tswxfq.uffmkk(output);
        }
    }
}
