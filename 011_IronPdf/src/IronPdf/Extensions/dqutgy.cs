/*
 * Writes one styled element to a stream as a fixed sequence of byte fragments: a prefix chosen by
 * mode and shape kind, a pattern fragment chosen by pattern index, the size, the color value and a
 * closing call on the inherited ambcag. The constructors set mode, shape kind, pattern index, size
 * and color, either from explicit arguments or by copying another instance, and nothing changes
 * them afterwards. ysifim only reads that state. It writes nothing when pattern, shape or size is
 * zero, converts size and color with xgvapl, and ends by handing the same stream to ambcag.ilsfcx.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class dqutgy : dqutgm
    {
        protected internal const int ambcbg = 8;
        protected internal const int ambcbh = 15;
        protected internal const int ambcbi = 2;
        protected internal const int ambcbj = 0b10_0000;
        protected internal const int ambcbk = 1;
        protected internal const int ambcbl = 0;
        protected internal const int ambcbm = 4;
        protected internal const int ambcbn = 1;
        protected internal const int ambcbo = 2;
        protected internal const int ambcbp = 16;
        /// <summary>
        /// These public constants take the values 0 through 24, each exactly once, which is the
        /// same range as the pattern indices GetPatternBytes accepts.
        /// </summary>
        public const int ambcbq = 5;
        public const int ambcbr = 8;
        public const int ambcbs = 9;
        public const int ambcbt = 4;
        public const int ambcbu = 7;
        public const int ambcbv = 2;
        public const int ambcbw = 21;
        public const int ambcbx = 23;
        public const int ambcby = 24;
        public const int ambcbz = 6;
        public const int ambcca = 0;
        public const int ambccb = 3;
        public const int ambccc = 1;
        public const int ambccd = 22;
        public const int ambcce = 11;
        public const int ambccf = 17;
        public const int ambccg = 14;
        public const int ambcch = 12;
        public const int ambcci = 18;
        public const int ambccj = 15;
        public const int ambcck = 13;
        public const int ambccl = 19;
        public const int ambccm = 16;
        public const int ambccn = 10;
        public const int ambcco = 20;

        /// <summary>
        /// Each fragment is built once, when the type initializes, by passing the result of
        /// dquyji.rdaihe through dqutdt.lcnfjw. All instances share these arrays, so writing into
        /// one would change the output of every instance.
        /// </summary>
        protected internal static readonly byte[] ambccp = dqutdt.lcnfjw(dquyji.rdaihe(489720));

        protected internal static readonly byte[] ambccq = dqutdt.lcnfjw(dquyji.rdaihe(489712));

        protected internal static readonly byte[] ambccr = dqutdt.lcnfjw(dquyji.rdaihe(489710));

        protected internal static readonly byte[] ambccs = dqutdt.lcnfjw(dquyji.rdaihe(489811));

        protected internal static readonly byte[] ambcct = dqutdt.lcnfjw(dquyji.rdaihe(489807));

        protected internal static readonly byte[] ambccu = dqutdt.lcnfjw(dquyji.rdaihe(489887));

        protected internal static readonly byte[] ambccv = dqutdt.lcnfjw(dquyji.rdaihe(489879));

        protected internal static readonly byte[] ambccw = dqutdt.lcnfjw(dquyji.rdaihe(489771));

        protected internal static readonly byte[] ambccx = dqutdt.lcnfjw(dquyji.rdaihe(489767));

        protected internal static readonly byte[] ambccy = dqutdt.lcnfjw(dquyji.rdaihe(489931));

        protected internal static readonly byte[] ambccz = dqutdt.lcnfjw(dquyji.rdaihe(489924));

        protected internal static readonly byte[] ambcda = dqutdt.lcnfjw(dquyji.rdaihe(489836));

        protected internal static readonly byte[] ambcdb = dqutdt.lcnfjw(dquyji.rdaihe(489828));

        protected internal static readonly byte[] ambcdc = dqutdt.lcnfjw(dquyji.rdaihe(489743));

        protected internal static readonly byte[] ambcdd = dqutdt.lcnfjw(dquyji.rdaihe(489791));

        protected internal static readonly byte[] ambcde = dqutdt.lcnfjw(dquyji.rdaihe(489891));

        protected internal static readonly byte[] ambcdf = dqutdt.lcnfjw(dquyji.rdaihe(489951));

        protected internal static readonly byte[] ambcdg = dqutdt.lcnfjw(dquyji.rdaihe(489796));

        protected internal static readonly byte[] ambcdh = dqutdt.lcnfjw(dquyji.rdaihe(489840));

        protected internal static readonly byte[] ambcdi = dqutdt.lcnfjw(dquyji.rdaihe(490018));

        protected internal static readonly byte[] ambcdj = dqutdt.lcnfjw(dquyji.rdaihe(490078));

        protected internal static readonly byte[] ambcdk = dqutdt.lcnfjw(dquyji.rdaihe(489970));

        protected internal static readonly byte[] ambcdl = dqutdt.lcnfjw(dquyji.rdaihe(489964));

        protected internal static readonly byte[] ambcdm = dqutdt.lcnfjw(dquyji.rdaihe(489701));

        protected internal static readonly byte[] ambcdn = dqutdt.lcnfjw(dquyji.rdaihe(489745));

        protected internal static readonly byte[] ambcdo = dqutdt.lcnfjw(dquyji.rdaihe(490034));

        protected internal static readonly byte[] ambcdp = dqutdt.lcnfjw(dquyji.rdaihe(490037));

        protected internal static readonly byte[] ambcdq = dqutdt.lcnfjw(dquyji.rdaihe(489917));

        protected internal static readonly byte[] ambcdr = dqutdt.lcnfjw(dquyji.rdaihe(489898));

        protected internal static readonly byte[] ambcds = dqutdt.lcnfjw(dquyji.rdaihe(489871));

        protected internal static readonly byte[] ambcdt = dqutdt.lcnfjw(dquyji.rdaihe(489860));

        protected internal static readonly byte[] ambcdu = dqutdt.lcnfjw(dquyji.rdaihe(489996));

        protected internal static readonly byte[] ambcdv = dqutdt.lcnfjw(dquyji.rdaihe(489989));

        protected internal static readonly byte[] ambcdw = dqutdt.lcnfjw(dquyji.rdaihe(490014));

        protected internal static readonly byte[] ambcdx = dqutdt.lcnfjw(dquyji.rdaihe(490007));

        protected internal static readonly byte[] ambcdy = dqutdt.lcnfjw(dquyji.rdaihe(490056));

        /// <summary>
        /// Both constructors build this around the inherited ambcag. ysifim writes xgvapl of its
        /// pijerd() value as the last number in the output.
        /// </summary>
        private readonly dquthd color;

        private readonly int shapeKind;

        private readonly int patternIndex;
        /// <summary>
        /// Both constructors assign size and mode, so these initializer values never outlive
        /// construction.
        /// </summary>
        private readonly int size = dquyjj.rdaihh(55);
        private readonly int mode = dquyjj.rdaihh(1);

        /// <summary>
        /// Shape kind, size and pattern index come from source, but mode comes from the argument.
        /// The color is a new dquthd built from this instance's ambcag and source's color, not
        /// source's own object. source must not be null, because each getter is called on it.
        /// </summary>
        protected internal dqutgy(dqutje owner, int mode, dqutgy source)
            : base(owner)
        {
            this.mode = mode;
            color = new dquthd(base.ambcag, source.GetColor());
            shapeKind = source.GetShapeKind();
            size = source.GetSize();
            patternIndex = source.GetPatternIndex();
        }

        protected internal dqutgy(dqutje owner, int mode, int shapeKind, int patternIndex, float scale, dqutdm fillColor)
            : base(owner)
        {
            this.mode = mode;
            this.shapeKind = shapeKind;
            this.patternIndex = patternIndex;
            // The scale is multiplied by dquyjj.rdaihk(93) and capped at dquyjj.rdaihk(94), and
            // the int cast truncates toward zero. When the smaller value lies strictly between -1
            // and 1, size becomes 0.
            size = (int) System.Math.Min(scale * dquyjj.rdaihk(93), dquyjj.rdaihk(94));
            // A zero size also clears the pattern index. ysifim returns early when either one is
            // zero, so such an instance writes nothing.
            if (size == 0)
            {
                this.patternIndex = 0;
            }

            // A null fillColor falls back to a dqutdm built from 0, 0, 0, so color is never null.
            color = fillColor != null ? new dquthd(ambcag, fillColor) : new dquthd(ambcag, new dqutdm(0, 0, 0));
        }

        /// <summary>
        /// Index 0 gives an empty array, and 1 to 24 each select a different static array. Any
        /// other value, negative or above 24, falls back to the same array as index 1. The cases do
        /// not follow field declaration order, so read each index-to-array pair from its case. The
        /// shared static arrays are returned, not copies.
        /// </summary>
        private byte[] GetPatternBytes()
        {
            switch (patternIndex)
            {
                case 0:
                {
                    return new byte[0];
                }
                case 1:
                {
                    return ambcdb;
                }
                case 2:
                {
                    return ambccv;
                }
                case 3:
                {
                    return ambcda;
                }
                case 4:
                {
                    return ambcct;
                }
                case 5:
                {
                    return ambccq;
                }
                case 6:
                {
                    return ambccz;
                }
                case 7:
                {
                    return ambccu;
                }
                case 8:
                {
                    return ambccr;
                }
                case 9:
                {
                    return ambccs;
                }
                case 10:
                {
                    return ambcdm;
                }
                case 11:
                {
                    return ambcdd;
                }
                case 12:
                {
                    return ambcdg;
                }
                case 13:
                {
                    return ambcdj;
                }
                case 14:
                {
                    return ambcdf;
                }
                case 15:
                {
                    return ambcdi;
                }
                case 16:
                {
                    return ambcdl;
                }
                case 17:
                {
                    return ambcde;
                }
                case 18:
                {
                    return ambcdh;
                }
                case 19:
                {
                    return ambcdk;
                }
                case 20:
                {
                    return ambcdn;
                }
                case 21:
                {
                    return ambccw;
                }
                case 22:
                {
                    return ambcdc;
                }
                case 23:
                {
                    return ambccx;
                }
                case 24:
                {
                    return ambccy;
                }
                default:
                {
                    return ambcdb;
                }
            }
        }

        /// <summary>
        /// These protected getters are what the copy constructor reads from its source instance.
        /// </summary>
        protected dquthd GetColor()
        {
            return color;
        }

        protected int GetShapeKind()
        {
            return shapeKind;
        }

        protected int GetPatternIndex()
        {
            return patternIndex;
        }

        protected int GetMode()
        {
            return mode;
        }

        protected int GetSize()
        {
            return size;
        }

        /// <summary>
        /// Output order is fixed: prefix, pattern fragment, the ambcdo fragment, xgvapl(size), the
        /// ambccp fragment, xgvapl of the color's pijerd() value, then ambcag.ilsfcx. The two mode
        /// branches differ only in which prefix arrays they use and which shape kinds they accept.
        /// </summary>
        public override void ysifim(Stream stream)
        {
            // A zero in any of these three fields returns before any byte is written, so the
            // stream is left unchanged.
            if (patternIndex == 0 || shapeKind == 0 || size == 0)
            {
                return;
            }

            if (mode == dquyjj.rdaihh(1))
            {
                // Shape kinds up to dquyjj.rdaihh(4) go through the offset switch. Above it, only
                // dquyjj.rdaihh(35) and dquyjj.rdaihh(36) are accepted, and every other kind
                // returns with nothing written.
                if (shapeKind <= dquyjj.rdaihh(4))
                {
                    // The switch works on the shape kind minus dquyjj.rdaihh(1). Offsets 0, 1 and
                    // 3 pick a prefix, and offset 2 writes nothing. Any other offset writes ambcdt
                    // only when the shape kind equals dquyjj.rdaihh(4).
                    switch (shapeKind - dquyjj.rdaihh(1))
                    {
                        case 0:
                        {
                            stream.Write(ambcdv, 0, ambcdv.Length);
                            break;
                        }
                        case 1:
                        {
                            stream.Write(ambcdx, 0, ambcdx.Length);
                            break;
                        }
                        case 2:
                        {
                            // This returns instead of breaking, which skips the pattern, size and
                            // color bytes as well, so this offset produces no output at all.
                            return;
                        }
                        case 3:
                        {
                            stream.Write(ambcdw, 0, ambcdw.Length);
                            break;
                        }
                        default:
                        {
                            if (shapeKind != dquyjj.rdaihh(4))
                            {
                                return;
                            }

                            stream.Write(ambcdt, 0, ambcdt.Length);
                            break;
                        }
                    }
                }
                else if (shapeKind == dquyjj.rdaihh(35))
                {
                    stream.Write(ambcdy, 0, ambcdy.Length);
                }
                else if (shapeKind == dquyjj.rdaihh(36))
                {
                    stream.Write(ambcdu, 0, ambcdu.Length);
                }
                else
                {
                    return;
                }

                // Everything after the prefix is the same for every shape kind this mode accepts.
                var patternBytes = GetPatternBytes();
                stream.Write(patternBytes, 0, patternBytes.Length);
                stream.Write(ambcdo, 0, ambcdo.Length);
                var sizeBytes = xgvapl(size);
                stream.Write(sizeBytes, 0, sizeBytes.Length);
                stream.Write(ambccp, 0, ambccp.Length);
                var colorBytes = xgvapl(color.pijerd());
                stream.Write(colorBytes, 0, colorBytes.Length);
                // ilsfcx runs only after every fragment has been written, on the same stream.
                ambcag.ilsfcx(stream);
                return;
            }

            // Any mode value other than the two tested here returns with no output.
            if (mode != dquyjj.rdaihh(2))
            {
                return;
            }

            // Unlike the first mode, there is no upper-bound check before the switch and no branch
            // for the two extra shape kinds. Kinds outside the four offsets reach the default and
            // return unless they equal dquyjj.rdaihh(4). Prefixes come from a separate set of
            // arrays.
            switch (shapeKind - dquyjj.rdaihh(1))
            {
                case 0:
                {
                    stream.Write(ambcdq, 0, ambcdq.Length);
                    break;
                }
                case 1:
                {
                    stream.Write(ambcds, 0, ambcds.Length);
                    break;
                }
                case 3:
                {
                    stream.Write(ambcdr, 0, ambcdr.Length);
                    break;
                }
                case 2:
                {
                    // As in the first mode, offset 2 ends the call before any byte is written.
                    return;
                }
                default:
                {
                    if (shapeKind != dquyjj.rdaihh(4))
                    {
                        return;
                    }

                    stream.Write(ambcdp, 0, ambcdp.Length);
                    break;
                }
            }

            // This tail is the same sequence as the first mode's tail. Keeping the two in step
            // keeps both modes' output after the prefix identical.
            var bytes = GetPatternBytes();
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(ambcdo, 0, ambcdo.Length);
            var widthBytes = xgvapl(size);
            stream.Write(widthBytes, 0, widthBytes.Length);
            stream.Write(ambccp, 0, ambccp.Length);
            var fillBytes = xgvapl(color.pijerd());
            stream.Write(fillBytes, 0, fillBytes.Length);
            ambcag.ilsfcx(stream);
        }
    }
}
