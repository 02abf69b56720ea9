/*
 * Holds a kind, style, variant, amount and color, and writes them to a stream. One constructor
 * copies style, variant, amount and color from another instance under a new kind; the other takes
 * explicit values and derives amount from a scale with a cap. yslbbf writes nothing unless
 * variant, style and amount are all nonzero and kind and style match one of its cases; it then
 * writes a style-specific prefix, the variant bytes, pelrxd, the amount, pelrxe, the color and a
 * final pelrnd.uerovo call. The static constructor fills the 36 byte arrays these writes use.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal class dttkkl : dttkhu
    {
        protected internal const int pelrvk = 1;

        protected internal const int pelrvl = 2;

        protected internal const int pelrvm = 0;

        protected internal const int pelrvn = 1;

        protected internal const int pelrvo = 2;

        protected internal const int pelrvp = 4;

        protected internal const int pelrvq = 8;

        /// <summary>
        /// pelrvr (15) is the bitwise OR of pelrvn, pelrvo, pelrvp and pelrvq (1 | 2 | 4 | 8).
        /// </summary>
        protected internal const int pelrvr = 15;

        protected internal const int pelrvs = 16;

        protected internal const int pelrvt = 32;

        /// <summary>
        /// These public constants run from 0 to 24, the same range of values that GetVariantBytes
        /// maps to byte arrays.
        /// </summary>
        public const int pelrvu = 0;

        public const int pelrvv = 1;

        public const int pelrvw = 2;

        public const int pelrvx = 3;

        public const int pelrvy = 4;

        public const int pelrvz = 5;

        public const int pelrwa = 6;

        public const int pelrwb = 7;

        public const int pelrwc = 8;

        public const int pelrwd = 9;

        public const int pelrwe = 10;

        public const int pelrwf = 11;

        public const int pelrwg = 12;

        public const int pelrwh = 13;

        public const int pelrwi = 14;

        public const int pelrwj = 15;

        public const int pelrwk = 16;

        public const int pelrwl = 17;

        public const int pelrwm = 18;

        public const int pelrwn = 19;

        public const int pelrwo = 20;

        public const int pelrwp = 21;

        public const int pelrwq = 22;

        public const int pelrwr = 23;

        public const int pelrws = 24;

        /// <summary>
        /// The static constructor fills these byte runs once, and yslbbf writes them as they are.
        /// pelrwt to pelrwy serve the first kind branch and pelrwz to pelrxc the second. pelrxd and
        /// pelrxe come before the amount and the color, and pelrxf to pelryc are the variant runs.
        /// </summary>
        protected internal static byte[] pelrwt;

        protected internal static byte[] pelrwu;

        protected internal static byte[] pelrwv;

        protected internal static byte[] pelrww;

        protected internal static byte[] pelrwx;

        protected internal static byte[] pelrwy;

        protected internal static byte[] pelrwz;

        protected internal static byte[] pelrxa;

        protected internal static byte[] pelrxb;

        protected internal static byte[] pelrxc;

        protected internal static byte[] pelrxd;

        protected internal static byte[] pelrxe;

        protected internal static byte[] pelrxf;

        protected internal static byte[] pelrxg;

        protected internal static byte[] pelrxh;

        protected internal static byte[] pelrxi;

        protected internal static byte[] pelrxj;

        protected internal static byte[] pelrxk;

        protected internal static byte[] pelrxl;

        protected internal static byte[] pelrxm;

        protected internal static byte[] pelrxn;

        protected internal static byte[] pelrxo;

        protected internal static byte[] pelrxp;

        protected internal static byte[] pelrxq;

        protected internal static byte[] pelrxr;

        protected internal static byte[] pelrxs;

        protected internal static byte[] pelrxt;

        protected internal static byte[] pelrxu;

        protected internal static byte[] pelrxv;

        protected internal static byte[] pelrxw;

        protected internal static byte[] pelrxx;

        protected internal static byte[] pelrxy;

        protected internal static byte[] pelrxz;

        protected internal static byte[] pelrya;

        protected internal static byte[] pelryb;

        protected internal static byte[] pelryc;

        /// <summary>
        /// Both constructors assign kind, style, variant, amount and color, so these initializers
        /// are always replaced by the end of construction.
        /// </summary>
        private int kind = dttmln.egwpxv(2);

        private int style = 0;

        private int variant = 0;

        private int amount = dttmln.egwpxv(54);

        private dttkkd color = null;

        /// <summary>
        /// Copies style, variant and amount from source as they are, without the zero-amount check
        /// of the other constructor, and gives this instance its own dttkkd built from pelrnd and
        /// the source's color; source is dereferenced at once, so it must not be null.
        /// </summary>
        protected internal dttkkl(dttkhx context, int kind, dttkkl source)
            : base(context)
        {
            this.kind = kind;
            style = source.afdk();
            variant = source.vyddjw();
            amount = source.vyddjy();
            color = new dttkkd(pelrnd, source.afdj());
        }

        protected internal dttkkl(dttkhx context, int kind, int style, int variant, float scale, dttkbp colorValue)
            : base(context)
        {
            this.kind = kind;
            this.style = style;
            this.variant = variant;
            // scale is multiplied by dttmln.agaq(100) and capped at dttmln.agaq(102), then the
            // cast to int drops the fraction; for example, a product of 0.9 truncates to 0, which
            // the next check turns into a cleared variant.
            amount = (int)Math.Min(scale * dttmln.agaq(100), dttmln.agaq(102));
            if (amount == 0)
            {
                // A zero amount forces variant to 0, which makes yslbbf write nothing for this
                // instance.
                this.variant = 0;
            }
            // A null color falls back to a dttkbp built from (0, 0, 0), so color is never null
            // after this constructor.
            if (colorValue == null)
            {
                color = new dttkkd(pelrnd, new dttkbp(0, 0, 0));
                return;
            }
            color = new dttkkd(pelrnd, colorValue);
        }

        public override void yslbbf(Stream stream)
        {
            // Any zero among variant, style and amount means no output at all, not even the
            // trailing uerovo call.
            if (variant == 0 || style == 0 || amount == 0)
            {
                return;
            }
            byte[] bytes;
            // The first branch handles kind equal to dttmln.egwpxv(2); any kind other than that or
            // dttmln.egwpxv(5) writes nothing.
            if (kind == dttmln.egwpxv(2))
            {
                int value = style;
                // Styles up to dttmln.egwpxv(8) are matched by their offset from dttmln.egwpxv(2);
                // larger styles are checked against dttmln.egwpxv(6) and dttmln.egwpxv(7) in the
                // else-if branches.
                if (value <= dttmln.egwpxv(8))
                {
                    // Offset 0 writes pelrwt, 1 pelrwu and 3 pelrwv, while offset 2 stops with no
                    // output; for example, a style equal to dttmln.egwpxv(2) + 3 writes pelrwv.
                    switch (value - dttmln.egwpxv(2))
                    {
                        case 0:
                            stream.Write(pelrwt, 0, pelrwt.Length);
                            break;
                        case 1:
                            stream.Write(pelrwu, 0, pelrwu.Length);
                            break;
                        case 2:
                            return;
                        case 3:
                            stream.Write(pelrwv, 0, pelrwv.Length);
                            break;
                        // The default case also catches negative offsets, so a style below
                        // dttmln.egwpxv(2) writes nothing unless it equals dttmln.egwpxv(8).
                        default:
                            if (value != dttmln.egwpxv(8))
                            {
                                return;
                            }
                            stream.Write(pelrww, 0, pelrww.Length);
                            break;
                    }
                }
                else if (value == dttmln.egwpxv(6))
                {
                    stream.Write(pelrwy, 0, pelrwy.Length);
                }
                else if (value == dttmln.egwpxv(7))
                {
                    stream.Write(pelrwx, 0, pelrwx.Length);
                }
                else
                {
                    return;
                }
                // Shared tail: the variant run, pelrxd, the amount serialized by the yslbbf
                // overload, pelrxe, the color's kujtwu value serialized the same way, then
                // pelrnd.uerovo.
                bytes = GetVariantBytes();
                stream.Write(bytes, 0, bytes.Length);
                stream.Write(pelrxd, 0, pelrxd.Length);
                bytes = yslbbf(amount);
                stream.Write(bytes, 0, bytes.Length);
                stream.Write(pelrxe, 0, pelrxe.Length);
                bytes = yslbbf(color.kujtwu());
                stream.Write(bytes, 0, bytes.Length);
                pelrnd.uerovo(stream);
                return;
            }
            // Reaching here means kind is not dttmln.egwpxv(2); only dttmln.egwpxv(5) continues.
            if (kind != dttmln.egwpxv(5))
            {
                return;
            }
            int current = style;
            // Same offset scheme as above with pelrwz, pelrxa, pelrxb and pelrxc, but with no
            // upper bound check and no separate checks for dttmln.egwpxv(6) or dttmln.egwpxv(7).
            switch (current - dttmln.egwpxv(2))
            {
                case 0:
                    stream.Write(pelrwz, 0, pelrwz.Length);
                    break;
                case 1:
                    stream.Write(pelrxa, 0, pelrxa.Length);
                    break;
                case 2:
                    return;
                case 3:
                    stream.Write(pelrxb, 0, pelrxb.Length);
                    break;
                default:
                    if (current != dttmln.egwpxv(8))
                    {
                        return;
                    }
                    stream.Write(pelrxc, 0, pelrxc.Length);
                    break;
            }
            // Identical tail to the first branch, so a change to the written layout must be made
            // in both places.
            bytes = GetVariantBytes();
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(pelrxd, 0, pelrxd.Length);
            bytes = yslbbf(amount);
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(pelrxe, 0, pelrxe.Length);
            bytes = yslbbf(color.kujtwu());
            stream.Write(bytes, 0, bytes.Length);
            pelrnd.uerovo(stream);
        }

        /// <summary>
        /// Maps variant 1 through 24 to pelrxf through pelryc in order and 0 to an empty array; any
        /// other value, including negatives, reuses pelrxf like variant 1. yslbbf never calls this
        /// with 0 because of its early return. The arrays returned are the static fields
        /// themselves, so writing into them would change the output of every instance.
        /// </summary>
        private byte[] GetVariantBytes()
        {
            switch (variant)
            {
                case 0:
                    return new byte[0];
                case 1:
                    return pelrxf;
                case 2:
                    return pelrxg;
                case 3:
                    return pelrxh;
                case 4:
                    return pelrxi;
                case 5:
                    return pelrxj;
                case 6:
                    return pelrxk;
                case 7:
                    return pelrxl;
                case 8:
                    return pelrxm;
                case 9:
                    return pelrxn;
                case 10:
                    return pelrxo;
                case 11:
                    return pelrxp;
                case 12:
                    return pelrxq;
                case 13:
                    return pelrxr;
                case 14:
                    return pelrxs;
                case 15:
                    return pelrxt;
                case 16:
                    return pelrxu;
                case 17:
                    return pelrxv;
                case 18:
                    return pelrxw;
                case 19:
                    return pelrxx;
                case 20:
                    return pelrxy;
                case 21:
                    return pelrxz;
                case 22:
                    return pelrya;
                case 23:
                    return pelryb;
                case 24:
                    return pelryc;
                default:
                    return pelrxf;
            }
        }

        /// <summary>
        /// The copy constructor reads another instance's state through these getters; kind has its
        /// own getter, vyddjx, but the copy constructor takes kind from its caller instead.
        /// </summary>
        protected dttkkd afdj()
        {
            return color;
        }

        protected int afdk()
        {
            return style;
        }

        protected int vyddjw()
        {
            return variant;
        }

        protected int vyddjx()
        {
            return kind;
        }

        protected int vyddjy()
        {
            return amount;
        }

        /// <summary>
        /// Runs once before the class is first used and fills all 36 byte arrays; yslbbf and
        /// GetVariantBytes write these arrays and depend on them being set.
        /// </summary>
        static dttkkl()
        {
            pelrwt = dttjxy.dbrtki(dttmlo.bbcvlm("", 59230));
            pelrwu = dttjxy.dbrtki(dttmlo.bbcvlm("", 63385));
            pelrwv = dttjxy.dbrtki(dttmlo.bbcvlm("", 60512));
            pelrww = dttjxy.dbrtki(dttmlo.bbcvlm("", 57881));
            pelrwx = dttjxy.dbrtki(dttmlo.bbcvlm("", 58514));
            pelrwy = dttjxy.dbrtki(dttmlo.bbcvlm("", 58755));
            pelrwz = dttjxy.dbrtki(dttmlo.bbcvlm("", 62023));
            pelrxa = dttjxy.dbrtki(dttmlo.bbcvlm("", 59239));
            pelrxb = dttjxy.dbrtki(dttmlo.bbcvlm("", 58315));
            pelrxc = dttjxy.dbrtki(dttmlo.bbcvlm("", 63370));
            pelrxd = dttjxy.dbrtki(dttmlo.bbcvlm("", 61093));
            pelrxe = dttjxy.dbrtki(dttmlo.bbcvlm("", 62393));
            pelrxf = dttjxy.dbrtki(dttmlo.bbcvlm("", 57987));
            pelrxg = dttjxy.dbrtki(dttmlo.bbcvlm("", 62079));
            pelrxh = dttjxy.dbrtki(dttmlo.bbcvlm("", 58959));
            pelrxi = dttjxy.dbrtki(dttmlo.bbcvlm("", 57953));
            pelrxj = dttjxy.dbrtki(dttmlo.bbcvlm("", 58184));
            pelrxk = dttjxy.dbrtki(dttmlo.bbcvlm("", 63029));
            pelrxl = dttjxy.dbrtki(dttmlo.bbcvlm("", 63577));
            pelrxm = dttjxy.dbrtki(dttmlo.bbcvlm("", 57735));
            pelrxn = dttjxy.dbrtki(dttmlo.bbcvlm("", 59183));
            pelrxo = dttjxy.dbrtki(dttmlo.bbcvlm("", 60971));
            pelrxp = dttjxy.dbrtki(dttmlo.bbcvlm("", 59394));
            pelrxq = dttjxy.dbrtki(dttmlo.bbcvlm("", 60428));
            pelrxr = dttjxy.dbrtki(dttmlo.bbcvlm("", 62591));
            pelrxs = dttjxy.dbrtki(dttmlo.bbcvlm("", 59001));
            pelrxt = dttjxy.dbrtki(dttmlo.bbcvlm("", 62169));
            pelrxu = dttjxy.dbrtki(dttmlo.bbcvlm("", 61744));
            pelrxv = dttjxy.dbrtki(dttmlo.bbcvlm("", 61650));
            pelrxw = dttjxy.dbrtki(dttmlo.bbcvlm("", 58051));
            pelrxx = dttjxy.dbrtki(dttmlo.bbcvlm("", 58732));
            pelrxy = dttjxy.dbrtki(dttmlo.bbcvlm("", 60203));
            pelrxz = dttjxy.dbrtki(dttmlo.bbcvlm("", 58786));
            pelrya = dttjxy.dbrtki(dttmlo.bbcvlm("", 58834));
            pelryb = dttjxy.dbrtki(dttmlo.bbcvlm("", 59145));
            pelryc = dttjxy.dbrtki(dttmlo.bbcvlm("", 62631));
        }
    }
}
