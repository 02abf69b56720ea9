/*
 * Holds one border's type, position, style, width and color, and serialises it to a stream as a
 * sequence of fixed byte tables and converted numbers. Two constructors fill this state: one
 * copies position, style, width and color from another mumdwo under a new type, and the other
 * scales and caps a float width and supplies a default when the color is missing. xtysvf picks a
 * prefix table from the type and position. It then writes the style table from GetStyleBytes, a
 * separator, the width, another table and the color, and finally hands the stream to
 * bjrfuv.lysxmr. A border writes nothing when its style, position or width equals
 * mumfwq.eyypbk(0), or when its type or position has no prefix.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal sealed class mumdwo : mumdwc
    {
        protected internal const int bjrfvv = 8;
        protected internal const int bjrfvw = 15;
        protected internal const int bjrfvx = 2;
        protected internal const int bjrfvy = 32;
        protected internal const int bjrfvz = 1;
        protected internal const int bjrfwa = 0;
        protected internal const int bjrfwb = 4;
        protected internal const int bjrfwc = 1;
        protected internal const int bjrfwd = 2;
        protected internal const int bjrfwe = 16;
        public const int bjrfwf = 5;
        public const int bjrfwg = 8;
        public const int bjrfwh = 9;
        public const int bjrfwi = 4;
        public const int bjrfwj = 7;
        public const int bjrfwk = 2;
        public const int bjrfwl = 21;
        public const int bjrfwm = 23;
        public const int bjrfwn = 24;
        public const int bjrfwo = 6;
        public const int bjrfwp = 0;
        public const int bjrfwq = 3;
        public const int bjrfwr = 1;
        public const int bjrfws = 22;
        public const int bjrfwt = 11;
        public const int bjrfwu = 17;
        public const int bjrfwv = 14;
        public const int bjrfww = 12;
        public const int bjrfwx = 18;
        public const int bjrfwy = 15;
        public const int bjrfwz = 13;
        public const int bjrfxa = 19;
        public const int bjrfxb = 16;
        public const int bjrfxc = 10;
        public const int bjrfxd = 20;
        protected internal static readonly byte[] bjrfxe;
        protected internal static readonly byte[] bjrfxf;
        protected internal static readonly byte[] bjrfxg;
        protected internal static readonly byte[] bjrfxh;
        protected internal static readonly byte[] bjrfxi;
        protected internal static readonly byte[] bjrfxj;
        protected internal static readonly byte[] bjrfxk;
        protected internal static readonly byte[] bjrfxl;
        protected internal static readonly byte[] bjrfxm;
        protected internal static readonly byte[] bjrfxn;
        protected internal static readonly byte[] bjrfxo;
        protected internal static readonly byte[] bjrfxp;
        protected internal static readonly byte[] bjrfxq;
        protected internal static readonly byte[] bjrfxr;
        protected internal static readonly byte[] bjrfxs;
        protected internal static readonly byte[] bjrfxt;
        protected internal static readonly byte[] bjrfxu;
        protected internal static readonly byte[] bjrfxv;
        protected internal static readonly byte[] bjrfxw;
        protected internal static readonly byte[] bjrfxx;
        protected internal static readonly byte[] bjrfxy;
        protected internal static readonly byte[] bjrfxz;
        protected internal static readonly byte[] bjrfya;
        protected internal static readonly byte[] bjrfyb;
        protected internal static readonly byte[] bjrfyc;
        protected internal static readonly byte[] bjrfyd;
        protected internal static readonly byte[] bjrfye;
        protected internal static readonly byte[] bjrfyf;
        protected internal static readonly byte[] bjrfyg;
        protected internal static readonly byte[] bjrfyh;
        protected internal static readonly byte[] bjrfyi;
        protected internal static readonly byte[] bjrfyj;
        protected internal static readonly byte[] bjrfyk;
        protected internal static readonly byte[] bjrfyl;
        protected internal static readonly byte[] bjrfym;
        protected internal static readonly byte[] bjrfyn;
        private readonly mumdwt borderColor;
        /// <summary>
        /// Both constructors assign borderWidth and borderType, so these initial values are always
        /// replaced before the object is used.
        /// </summary>
        private readonly int borderWidth = mumfwq.eyypbk(49);
        private readonly int borderPosition;
        private readonly int borderStyle;
        private readonly int borderType = mumfwq.eyypbk(1);
        /// <summary>
        /// Copies position, style and width from border and keeps only the type passed here. border
        /// must not be null. The color is wrapped in a new mumdwt built from this instance's bjrfuv
        /// and border's color.
        /// </summary>
        protected internal mumdwo(mumdyu document, int type, mumdwo border) : base(document)
        {
            borderType = type;
            borderPosition = border.GetBorderPosition();
            borderStyle = border.GetBorderStyle();
            borderWidth = border.GetBorderWidth();
            borderColor = new mumdwt(bjrfuv, border.GetBorderColor());
        }
        
        /// <summary>
        /// The float width is multiplied by mumfwq.eyypbn(94), capped at mumfwq.eyypbn(95), and
        /// then truncated toward zero by the int cast.
        /// </summary>
        protected internal mumdwo(mumdyu document, int type, int position, int style, float width, mumdtc color) : base(document)
        {
            borderType = type;
            borderPosition = position;
            borderStyle = style;
            borderWidth = (int) System.Math.Min(width * mumfwq.eyypbn(94), mumfwq.eyypbn(95));
            // When the width truncates to 0, the style is set to mumfwq.eyypbk(0), which xtysvf
            // then treats as a border with nothing to write.
            if (borderWidth == 0)
            {
                borderStyle = mumfwq.eyypbk(0);
            }
            // A null color falls back to an mumdtc built from three mumfwq.eyypbk(0) components.
            // Because both constructors always create a new mumdwt, borderColor is never null, so
            // xtysvf can call bbpvdz on it without a check.
            if (color != null)
            {
                borderColor = new mumdwt(bjrfuv, color);
            }
            else
            {
                borderColor = new mumdwt(bjrfuv, new mumdtc(mumfwq.eyypbk(0), mumfwq.eyypbk(0), mumfwq.eyypbk(0)));
            }
        }

        /// <summary>
        /// Maps the style code to its byte table. Each value from 0 to 24 has its own case, and
        /// style 0 (bjrfwa) yields an empty array, so no style bytes are written. Any other value
        /// falls back to bjrfxq, the same table as style 1. Every non-empty result is one of the
        /// shared static arrays rather than a copy.
        /// </summary>
        private byte[] GetStyleBytes()
        {
            switch (borderStyle)
            {
                case bjrfwa:
                    return new byte[mumfwq.eyypbk(0)];
                case bjrfvz:
                    return bjrfxq;
                case bjrfvx:
                    return bjrfxk;
                case bjrfwq:
                    return bjrfxp;
                case bjrfwb:
                    return bjrfxi;
                case bjrfwf:
                    return bjrfxf;
                case bjrfwo:
                    return bjrfxo;
                case bjrfwj:
                    return bjrfxj;
                case bjrfwg:
                    return bjrfxg;
                case bjrfwh:
                    return bjrfxh;
                case bjrfxc:
                    return bjrfyb;
                case bjrfwt:
                    return bjrfxs;
                case bjrfww:
                    return bjrfxv;
                case bjrfwz:
                    return bjrfxy;
                case bjrfwv:
                    return bjrfxu;
                case bjrfwy:
                    return bjrfxx;
                case bjrfxb:
                    return bjrfya;
                case bjrfwu:
                    return bjrfxt;
                case bjrfwx:
                    return bjrfxw;
                case bjrfxa:
                    return bjrfxz;
                case bjrfxd:
                    return bjrfyc;
                case bjrfwm:
                    return bjrfxm;
                case bjrfws:
                    return bjrfxr;
                case bjrfwl:
                    return bjrfxl;
                case bjrfwn:
                    return bjrfxn;
                default:
                    return bjrfxq;
            }
        }

        /// <summary>
        /// These accessors are what the copy constructor reads from its source border.
        /// </summary>
        protected mumdwt GetBorderColor()
        {
            return borderColor;
        }

        protected int GetBorderPosition()
        {
            return borderPosition;
        }

        protected int GetBorderStyle()
        {
            return borderStyle;
        }

        protected int GetBorderType()
        {
            return borderType;
        }

        protected int GetBorderWidth()
        {
            return borderWidth;
        }

        /// <summary>
        /// Emits the prefix, style table, bjrfyd, width bytes, bjrfxe and color bytes in that fixed
        /// order, then lets bjrfuv.lysxmr append to the same stream. Both border types share this
        /// order.
        /// </summary>
        public override void xtysvf(Stream result)
        {
            int style = borderStyle;
            int position = borderPosition;
            int width = borderWidth;
            // Every rejecting branch, this one included, returns before the first Write, so the
            // stream never receives part of a border.
            if (style == mumfwq.eyypbk(0) || position == mumfwq.eyypbk(0) || width == mumfwq.eyypbk(0))
            {
                return;
            }
            // Type mumfwq.eyypbk(1) accepts positions up to mumfwq.eyypbk(8) plus the two codes
            // mumfwq.eyypbk(37) and mumfwq.eyypbk(38). A borderType other than the two handled in
            // this method writes nothing.
            if (borderType == mumfwq.eyypbk(1))
            {
                if (position <= mumfwq.eyypbk(8))
                {
                    // Offsets 0, 1 and 3 from mumfwq.eyypbk(1) select bjrfyk, bjrfym and bjrfyl.
                    // Offset 2, and any other position except mumfwq.eyypbk(8), has no prefix and
                    // ends the method without output.
                    switch (position - mumfwq.eyypbk(1))
                    {
                        case 0:
                            result.Write(bjrfyk, mumfwq.eyypbk(0), bjrfyk.Length);
                            break;
                        case 1:
                            result.Write(bjrfym, mumfwq.eyypbk(0), bjrfym.Length);
                            break;
                        case 2:
                            return;
                        case 3:
                            result.Write(bjrfyl, mumfwq.eyypbk(0), bjrfyl.Length);
                            break;
                        default:
                            if (position != mumfwq.eyypbk(8))
                            {
                                return;
                            }
                            result.Write(bjrfyi, mumfwq.eyypbk(0), bjrfyi.Length);
                            break;
                    }
                }
                else if (position == mumfwq.eyypbk(37))
                {
                    result.Write(bjrfyn, mumfwq.eyypbk(0), bjrfyn.Length);
                }
                else if (position == mumfwq.eyypbk(38))
                {
                    result.Write(bjrfyj, mumfwq.eyypbk(0), bjrfyj.Length);
                }
                else
                {
                    return;
                }

                // From here on the bytes depend only on style, width and color, so two positions
                // of the same border differ only in the prefix just written.
                byte[] styleBytes = GetStyleBytes();
                result.Write(styleBytes, mumfwq.eyypbk(0), styleBytes.Length);

                result.Write(bjrfyd, mumfwq.eyypbk(0), bjrfyd.Length);

                byte[] widthBytes = jvaqpi(borderWidth);
                result.Write(widthBytes, mumfwq.eyypbk(0), widthBytes.Length);

                result.Write(bjrfxe, mumfwq.eyypbk(0), bjrfxe.Length);

                // The color goes through jvaqpi, the same conversion used for the width, applied
                // to the value from bbpvdz.
                byte[] colorBytes = jvaqpi(borderColor.bbpvdz());
                result.Write(colorBytes, mumfwq.eyypbk(0), colorBytes.Length);

                // bjrfuv, which is also passed into every borderColor, writes last into the
                // stream.
                bjrfuv.lysxmr(result);
            }
            else if (borderType == mumfwq.eyypbk(6))
            {
                // There is no upper-bound test before this switch, but any position whose offset
                // is not 0, 1 or 3 and which is not mumfwq.eyypbk(8) still returns without output.
                switch (position - mumfwq.eyypbk(1))
                {
                    case 0:
                        result.Write(bjrfyf, mumfwq.eyypbk(0), bjrfyf.Length);
                        break;
                    case 1:
                        result.Write(bjrfyh, mumfwq.eyypbk(0), bjrfyh.Length);
                        break;
                    case 2:
                        return;
                    case 3:
                        result.Write(bjrfyg, mumfwq.eyypbk(0), bjrfyg.Length);
                        break;
                    default:
                        if (position != mumfwq.eyypbk(8))
                        {
                            return;
                        }
                        result.Write(bjrfye, mumfwq.eyypbk(0), bjrfye.Length);
                        break;
                }

                byte[] styleBytes = GetStyleBytes();
                result.Write(styleBytes, mumfwq.eyypbk(0), styleBytes.Length);

                result.Write(bjrfyd, mumfwq.eyypbk(0), bjrfyd.Length);

                byte[] widthBytes = jvaqpi(borderWidth);
                result.Write(widthBytes, mumfwq.eyypbk(0), widthBytes.Length);

                result.Write(bjrfxe, mumfwq.eyypbk(0), bjrfxe.Length);

                byte[] colorBytes = jvaqpi(borderColor.bbpvdz());
                result.Write(colorBytes, mumfwq.eyypbk(0), colorBytes.Length);

                bjrfuv.lysxmr(result);
            }
        }

        /// <summary>
        /// Fills every byte table once, when the type is first used, each from mumfwt.eyypbu passed
        /// through mumdtj.vqkxrf. GetStyleBytes and xtysvf hand out and write these same arrays for
        /// every instance, so changing one would change the output of every border.
        /// </summary>
        static mumdwo()
        {
            bjrfxe = mumdtj.vqkxrf(mumfwt.eyypbu("", 60065));
            bjrfxf = mumdtj.vqkxrf(mumfwt.eyypbu("", 58671));
            bjrfxg = mumdtj.vqkxrf(mumfwt.eyypbu("", 60234));
            bjrfxh = mumdtj.vqkxrf(mumfwt.eyypbu("", 61958));
            bjrfxi = mumdtj.vqkxrf(mumfwt.eyypbu("", 60120));
            bjrfxj = mumdtj.vqkxrf(mumfwt.eyypbu("", 61714));
            bjrfxk = mumdtj.vqkxrf(mumfwt.eyypbu("", 59420));
            bjrfxl = mumdtj.vqkxrf(mumfwt.eyypbu("", 61286));
            bjrfxm = mumdtj.vqkxrf(mumfwt.eyypbu("", 61776));
            bjrfxn = mumdtj.vqkxrf(mumfwt.eyypbu("", 57600));
            bjrfxo = mumdtj.vqkxrf(mumfwt.eyypbu("", 60437));
            bjrfxp = mumdtj.vqkxrf(mumfwt.eyypbu("", 60322));
            bjrfxq = mumdtj.vqkxrf(mumfwt.eyypbu("", 57515));
            bjrfxr = mumdtj.vqkxrf(mumfwt.eyypbu("", 57680));
            bjrfxs = mumdtj.vqkxrf(mumfwt.eyypbu("", 58002));
            bjrfxt = mumdtj.vqkxrf(mumfwt.eyypbu("", 59219));
            bjrfxu = mumdtj.vqkxrf(mumfwt.eyypbu("", 58725));
            bjrfxv = mumdtj.vqkxrf(mumfwt.eyypbu("", 61741));
            bjrfxw = mumdtj.vqkxrf(mumfwt.eyypbu("", 60840));
            bjrfxx = mumdtj.vqkxrf(mumfwt.eyypbu("", 57418));
            bjrfxy = mumdtj.vqkxrf(mumfwt.eyypbu("", 63130));
            bjrfxz = mumdtj.vqkxrf(mumfwt.eyypbu("", 62029));
            bjrfya = mumdtj.vqkxrf(mumfwt.eyypbu("", 57532));
            bjrfyb = mumdtj.vqkxrf(mumfwt.eyypbu("", 61321));
            bjrfyc = mumdtj.vqkxrf(mumfwt.eyypbu("", 61763));
            bjrfyd = mumdtj.vqkxrf(mumfwt.eyypbu("", 57891));
            bjrfye = mumdtj.vqkxrf(mumfwt.eyypbu("", 59375));
            bjrfyf = mumdtj.vqkxrf(mumfwt.eyypbu("", 60508));
            bjrfyg = mumdtj.vqkxrf(mumfwt.eyypbu("", 60873));
            bjrfyh = mumdtj.vqkxrf(mumfwt.eyypbu("", 59633));
            bjrfyi = mumdtj.vqkxrf(mumfwt.eyypbu("", 59093));
            bjrfyj = mumdtj.vqkxrf(mumfwt.eyypbu("", 59473));
            bjrfyk = mumdtj.vqkxrf(mumfwt.eyypbu("", 59333));
            bjrfyl = mumdtj.vqkxrf(mumfwt.eyypbu("", 61470));
            bjrfym = mumdtj.vqkxrf(mumfwt.eyypbu("", 62528));
            bjrfyn = mumdtj.vqkxrf(mumfwt.eyypbu("", 58010));
        }
    }
}
