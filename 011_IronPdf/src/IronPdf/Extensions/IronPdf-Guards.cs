/*
 * Serializes border-like entries to a stream as runs of predefined byte sequences. ctcqqc keeps an
 * ordered list of ctcqqb objects and writes each one in insertion order. ctcqqd holds a kind,
 * side, style, width and color and writes them as a side prefix, a style sequence, two separator
 * sequences around the encoded width, the encoded color, and then a final call to the inherited
 * mwyyup. Nothing is written when style, side or width is zero, or when the kind or side has no
 * matching sequence.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;
    using System.IO;

    /// <summary>
    /// Collects ctcqqb entries and writes them out one after another, so output order is the order
    /// in which they were added.
    /// </summary>
    internal sealed class ctcqqc : ctcqpq
    {
        private readonly ArrayList _items;

        public ctcqqc()
        {
            _items = new ArrayList();
        }

        /// <summary>
        /// Copies only the elements that are ctcqqb, so other objects and null entries (for which
        /// the is test is false) are dropped; the loop's start index and step come from ctcrst
        /// lookups.
        /// </summary>
        public ctcqqc(ArrayList items)
        {
            _items = new ArrayList();
            for (int i = (ctcrst.rxbajm(0)); i < items.Count; i += (ctcrst.rxbajm(1))) {
                if (items[i] is ctcqqb) {
                    _items.Add(items[i]);
                }
            }
        }

        /// <summary>
        /// Appends without filtering, unlike the list constructor, and keeps insertion order for
        /// yufoxk.
        /// </summary>
        public void oswibq(ctcqqb item)
        {
            _items.Add(item);
        }

        /// <summary>
        /// Delegates to each entry's own yufoxk on the same stream, so entries appear back to back
        /// with nothing written between them.
        /// </summary>
        public override void yufoxk(Stream stream)
        {
            foreach (ctcqqb item in _items) {
                item.yufoxk(stream);
            }
        }
    }

    /// <summary>
    /// One entry that can be written to a stream; what gets written depends on its kind and side,
    /// and nothing is written when style, side or width is zero.
    /// </summary>
    internal sealed class ctcqqd : ctcqpr
    {
        protected internal const int mwyyvp = 8;
        protected internal const int mwyyvq = 15;
        protected internal const int mwyyvr = 2;
        protected internal const int mwyyvs = 32;
        protected internal const int mwyyvt = 1;
        protected internal const int mwyyvu = 0;
        protected internal const int mwyyvv = 4;
        protected internal const int mwyyvw = 1;
        protected internal const int mwyyvx = 2;
        protected internal const int mwyyvy = 16;

        /// <summary>
        /// The public constants take each value from 0 to 24 exactly once, the same range of style
        /// values that GetStyleBytes switches on.
        /// </summary>
        public const int mwyyvz = 5;
        public const int mwyywa = 8;
        public const int mwyywb = 9;
        public const int mwyywc = 4;
        public const int mwyywd = 7;
        public const int mwyywe = 2;
        public const int mwyywf = 21;
        public const int mwyywg = 23;
        public const int mwyywh = 24;
        public const int mwyywi = 6;
        public const int mwyywj = 0;
        public const int mwyywk = 3;
        public const int mwyywl = 1;
        public const int mwyywm = 22;
        public const int mwyywn = 11;
        public const int mwyywo = 17;
        public const int mwyywp = 14;
        public const int mwyywq = 12;
        public const int mwyywr = 18;
        public const int mwyyws = 15;
        public const int mwyywt = 13;
        public const int mwyywu = 19;
        public const int mwyywv = 16;
        public const int mwyyww = 10;
        public const int mwyywx = 20;

        /// <summary>
        /// Built once when the type is initialized and shared by all instances. mwyywy and mwyyxx
        /// are the separators around the width, the arrays from mwyywz to mwyyxw are returned by
        /// GetStyleBytes, and the remaining ones are side prefixes for the two kinds; their
        /// contents must not be changed because every instance writes the same arrays.
        /// </summary>
        protected internal static readonly byte[] mwyywy = (ctcqmy.ybh(ctcrsw.rxbajm("", 62971)));
        protected internal static readonly byte[] mwyywz = (ctcqmy.ybh(ctcrsw.rxbajm("", 57601)));
        protected internal static readonly byte[] mwyyxa = (ctcqmy.ybh(ctcrsw.rxbajm("", 62096)));
        protected internal static readonly byte[] mwyyxb = (ctcqmy.ybh(ctcrsw.rxbajm("", 61657)));
        protected internal static readonly byte[] mwyyxc = (ctcqmy.ybh(ctcrsw.rxbajm("", 60700)));
        protected internal static readonly byte[] mwyyxd = (ctcqmy.ybh(ctcrsw.rxbajm("", 60412)));
        protected internal static readonly byte[] mwyyxe = (ctcqmy.ybh(ctcrsw.rxbajm("", 59325)));
        protected internal static readonly byte[] mwyyxf = (ctcqmy.ybh(ctcrsw.rxbajm("", 62185)));
        protected internal static readonly byte[] mwyyxg = (ctcqmy.ybh(ctcrsw.rxbajm("", 62436)));
        protected internal static readonly byte[] mwyyxh = (ctcqmy.ybh(ctcrsw.rxbajm("", 62531)));
        protected internal static readonly byte[] mwyyxi = (ctcqmy.ybh(ctcrsw.rxbajm("", 59790)));
        protected internal static readonly byte[] mwyyxj = (ctcqmy.ybh(ctcrsw.rxbajm("", 57382)));
        protected internal static readonly byte[] mwyyxk = (ctcqmy.ybh(ctcrsw.rxbajm("", 63577)));
        protected internal static readonly byte[] mwyyxl = (ctcqmy.ybh(ctcrsw.rxbajm("", 62130)));
        protected internal static readonly byte[] mwyyxm = (ctcqmy.ybh(ctcrsw.rxbajm("", 61014)));
        protected internal static readonly byte[] mwyyxn = (ctcqmy.ybh(ctcrsw.rxbajm("", 63028)));
        protected internal static readonly byte[] mwyyxo = (ctcqmy.ybh(ctcrsw.rxbajm("", 57670)));
        protected internal static readonly byte[] mwyyxp = (ctcqmy.ybh(ctcrsw.rxbajm("", 58145)));
        protected internal static readonly byte[] mwyyxq = (ctcqmy.ybh(ctcrsw.rxbajm("", 59715)));
        protected internal static readonly byte[] mwyyxr = (ctcqmy.ybh(ctcrsw.rxbajm("", 60423)));
        protected internal static readonly byte[] mwyyxs = (ctcqmy.ybh(ctcrsw.rxbajm("", 60265)));
        protected internal static readonly byte[] mwyyxt = (ctcqmy.ybh(ctcrsw.rxbajm("", 58338)));
        protected internal static readonly byte[] mwyyxu = (ctcqmy.ybh(ctcrsw.rxbajm("", 59744)));
        protected internal static readonly byte[] mwyyxv = (ctcqmy.ybh(ctcrsw.rxbajm("", 60910)));
        protected internal static readonly byte[] mwyyxw = (ctcqmy.ybh(ctcrsw.rxbajm("", 61739)));
        protected internal static readonly byte[] mwyyxx = (ctcqmy.ybh(ctcrsw.rxbajm("", 57407)));
        protected internal static readonly byte[] mwyyxy = (ctcqmy.ybh(ctcrsw.rxbajm("", 63056)));
        protected internal static readonly byte[] mwyyxz = (ctcqmy.ybh(ctcrsw.rxbajm("", 61160)));
        protected internal static readonly byte[] mwyyya = (ctcqmy.ybh(ctcrsw.rxbajm("", 61015)));
        protected internal static readonly byte[] mwyyyb = (ctcqmy.ybh(ctcrsw.rxbajm("", 57529)));
        protected internal static readonly byte[] mwyyyc = (ctcqmy.ybh(ctcrsw.rxbajm("", 59008)));
        protected internal static readonly byte[] mwyyyd = (ctcqmy.ybh(ctcrsw.rxbajm("", 59678)));
        protected internal static readonly byte[] mwyyye = (ctcqmy.ybh(ctcrsw.rxbajm("", 62238)));
        protected internal static readonly byte[] mwyyyf = (ctcqmy.ybh(ctcrsw.rxbajm("", 61381)));
        protected internal static readonly byte[] mwyyyg = (ctcqmy.ybh(ctcrsw.rxbajm("", 59535)));
        protected internal static readonly byte[] mwyyyh = (ctcqmy.ybh(ctcrsw.rxbajm("", 60952)));

        private readonly ctcqqi _color;
        private readonly int _side;
        private readonly int _style;
        /// <summary>
        /// The field initializers run before the constructor body, and both constructors assign
        /// _width and _kind again, so these starting values are always replaced.
        /// </summary>
        private readonly int _width = (ctcrst.rxbajm(41));
        private readonly int _kind = ctcrst.rxbajm(1);

        /// <summary>
        /// Copies side, style and already-scaled width from source without scaling again, takes the
        /// new kind from the caller, and wraps the source color in a fresh ctcqqi tied to this
        /// object's mwyyup.
        /// </summary>
        protected internal ctcqqd(ctcqsj owner, int kind, ctcqqd source)
            : base(owner)
        {
            _kind = kind;
            _style = source.GetStyle();
            _side = source.GetSide();
            _color = new ctcqqi(mwyyup, source.GetColor());
            _width = source.GetWidth();
        }

        /// <summary>
        /// Scales width by a factor from ctcrst.yyd(92), caps it at ctcrst.yyd(93), and then casts,
        /// which truncates toward zero; for example, a scaled value of 0.7 becomes 0.
        /// </summary>
        protected internal ctcqqd(ctcqsj owner, int kind, int side, int style, float width, ctcqmr color)
            : base(owner)
        {
            _kind = kind;
            _side = side;
            _style = style;
            _width = (int)Math.Min(width * (ctcrst.yyd(92)), (ctcrst.yyd(93)));
            // A width that truncates to zero also resets the style, and yufoxk writes nothing for
            // a zero width in any case.
            if (_width == 0) {
                _style = ctcrst.rxbajm(0);
            }
            // A null color is replaced by a ctcqmr whose three components all come from
            // ctcrst.rxbajm(0).
            if (color != null) {
            } else {
                _color = new ctcqqi(mwyyup, new ctcqmr(ctcrst.rxbajm(0), ctcrst.rxbajm(0), ctcrst.rxbajm(0)));
                return;
            }

            _color = new ctcqqi(mwyyup, color);
        }

        /// <summary>
        /// Maps each style from 0 to 24 to its own shared sequence. Style 0 gets a newly allocated
        /// array whose length comes from ctcrst.rxbajm(0). Any value outside 0 to 24 falls back to
        /// the same sequence as style 1.
        /// </summary>
        private byte[] GetStyleBytes()
        {
            switch (_style) {
            case 0:
                return new byte[ctcrst.rxbajm(0)];
            case 1:
                return mwyyxk;
            case 2:
                return mwyyxe;
            case 3:
                return mwyyxj;
            case 4:
                return mwyyxc;
            case 5:
                return mwyywz;
            case 6:
                return mwyyxi;
            case 7:
                return mwyyxd;
            case 8:
                return mwyyxa;
            case 9:
                return mwyyxb;
            case 10:
                return mwyyxv;
            case 11:
                return mwyyxm;
            case 12:
                return mwyyxp;
            case 13:
                return mwyyxs;
            case 14:
                return mwyyxo;
            case 15:
                return mwyyxr;
            case 16:
                return mwyyxu;
            case 17:
                return mwyyxn;
            case 18:
                return mwyyxq;
            case 19:
                return mwyyxt;
            case 20:
                return mwyyxw;
            case 21:
                return mwyyxf;
            case 22:
                return mwyyxl;
            case 23:
                return mwyyxg;
            case 24:
                return mwyyxh;
            default:
                return mwyyxk;
            }
        }

        private ctcqqi GetColor()
        {
            return _color;
        }

        private int GetSide()
        {
            return _side;
        }

        private int GetStyle()
        {
            return _style;
        }

        private int GetKind()
        {
            return _kind;
        }

        private int GetWidth()
        {
            return _width;
        }

        /// <summary>
        /// An early return on a zero style, side or width leaves the stream untouched, so no
        /// partial entry is ever written for those cases.
        /// </summary>
        public override void yufoxk(Stream stream)
        {
            if (_style == 0 || _side == 0 || _width == 0) {
                return;
            }

            // The first kind accepts sides 1, 2, 4, 7, 37 and 38. Any other side returns before
            // anything is written, so an unknown side produces no output.
            if (_kind == ctcrst.rxbajm(1)) {
                switch (_side) {
                case 1:
                    stream.Write(mwyyye, ctcrst.rxbajm(0), mwyyye.Length);
                    break;
                case 2:
                    stream.Write(mwyyyg, ctcrst.rxbajm(0), mwyyyg.Length);
                    break;
                case 4:
                    stream.Write(mwyyyf, ctcrst.rxbajm(0), mwyyyf.Length);
                    break;
                case 7:
                    stream.Write(mwyyyc, ctcrst.rxbajm(0), mwyyyc.Length);
                    break;
                case 38:
                    stream.Write(mwyyyd, ctcrst.rxbajm(0), mwyyyd.Length);
                    break;
                case 37:
                    stream.Write(mwyyyh, ctcrst.rxbajm(0), mwyyyh.Length);
                    break;
                default:
                    return;
                }

                // The order is fixed: style, separator, width, separator, color, then
                // mwyyup.uldfqr. Both width and color go through lyuied before they are written.
                byte[] styleBytes = GetStyleBytes();
                stream.Write(styleBytes, ctcrst.rxbajm(0), styleBytes.Length);
                stream.Write(mwyywy, ctcrst.rxbajm(0), mwyywy.Length);
                byte[] widthBytes = lyuied(_width);
                stream.Write(widthBytes, ctcrst.rxbajm(0), widthBytes.Length);
                stream.Write(mwyyxx, ctcrst.rxbajm(0), mwyyxx.Length);
                byte[] colorBytes = lyuied(_color.glwgac());
                stream.Write(colorBytes, ctcrst.rxbajm(0), colorBytes.Length);
                mwyyup.uldfqr(stream);
            } else if (_kind == ctcrst.rxbajm(5)) {
                switch (_side) {
                case 1:
                    stream.Write(mwyyxz, ctcrst.rxbajm(0), mwyyxz.Length);
                    break;
                case 2:
                    stream.Write(mwyyyb, ctcrst.rxbajm(0), mwyyyb.Length);
                    break;
                case 4:
                    stream.Write(mwyyya, ctcrst.rxbajm(0), mwyyya.Length);
                    break;
                case 7:
                    stream.Write(mwyyxy, ctcrst.rxbajm(0), mwyyxy.Length);
                    break;
                default:
                    return;
                }

                byte[] styleBytes = GetStyleBytes();
                stream.Write(styleBytes, ctcrst.rxbajm(0), styleBytes.Length);
                stream.Write(mwyywy, ctcrst.rxbajm(0), mwyywy.Length);
                byte[] widthBytes = lyuied(_width);
                stream.Write(widthBytes, ctcrst.rxbajm(0), widthBytes.Length);
                stream.Write(mwyyxx, ctcrst.rxbajm(0), mwyyxx.Length);
                byte[] colorBytes = lyuied(_color.glwgac());
                stream.Write(colorBytes, ctcrst.rxbajm(0), colorBytes.Length);
                mwyyup.uldfqr(stream);
            }
        }
    }
}
