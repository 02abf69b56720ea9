/*
 * Defines an exception pair, a set of integer constants, an abstract parser base whose instances
 * all share one static handler list, and a subclass that builds numbered color entries from
 * keyword events. A caller sends wxezcc keywords through ykkeyv, which carry component values. It
 * then ends each entry with ykkeyt on one specific character or with ykkeyu. Each end of entry may
 * store the collected red, green and blue values under the current index, in the context's target,
 * the local table or both, depending on two context flags. The index then advances.
 */
#region

using IronPdf.Extensions;
using System;
using System.Collections;

#endregion

namespace IronPdf.Extensions
{
    /// <summary>
    /// Base exception type; the constructor taking an inner exception passes an empty message to
    /// the base.
    /// </summary>
    internal class wxezbx : Exception
    {
        public wxezbx()
        {
        }

        public wxezbx(Exception innerException)
                : base(string.Empty, innerException)
        {
        }

        public wxezbx(string message)
                : base(message)
        {
        }
    }

    /// <summary>
    /// Parameterless only; its message is always the fixed text returned by wxfbbi.ohecxb for the
    /// embedded arguments.
    /// </summary>
    internal sealed class wxezby : wxezbx
    {
        public wxezby()
            : base(wxfbbi.ohecxb("ద쑂풺荙?Љ됢񅶧ᒎ赈聊궧壐핾劝?Љ됢Ⱍ蓬삉󗔒쫍랽헋Ïﾯ賉녅쬴֍닯ᑻ첯퉗ށ鱟쵢񑚍Ꙥ񑚍ꙋ򎫦가Бڅ펅᱙蒞吣⢗穞緪筭ư᥉爙羞곰褈㦓߿ȱ턌猷Ϧ鍎㔳縶⋚䉼ϐ刖ㄹH޻짾ʘ렚隉쇨Ⲛϓ済䵦ԎᲤ壘ሒゲ", 62870))
        {
        }
    }

    /// <summary>
    /// Holds only compile-time constants; fbwwxk and fbwwxm both equal 15, so a comparison against
    /// either one matches the same value.
    /// </summary>
    internal sealed class wxezbz
    {
        public const int fbwwww = 8;

        public const int fbwwwx = 7;

        public const int fbwwwy = 4;

        public const int fbwwwz = 9;

        public const int fbwwxa = 6;

        public const int fbwwxb = 5;

        public const int fbwwxc = 12;

        public const int fbwwxd = 14;

        public const int fbwwxe = 11;

        public const int fbwwxf = 10;

        public const int fbwwxg = 0;

        public const int fbwwxh = 1;

        public const int fbwwxi = 2;

        public const int fbwwxj = 3;

        public const int fbwwxk = 15;

        public const int fbwwxl = 13;

        public const int fbwwxm = 15;

        public const int fbwwxn = -1;
    }

    /// <summary>
    /// Subclasses implement the abstract ykkey* callbacks; the protected xujyv* helpers relay
    /// events to registered handlers, and fgjaag holds the current context.
    /// </summary>
    internal abstract class wxezcb
    {
        protected wxezcm fgjaae = null;

        protected bool fgjaaf = false;

        protected wxezbs fgjaag = null;

        public abstract bool ykkeys();

        public abstract bool ykkeyt(int character);

        public abstract bool ykkeyu();

        public abstract bool ykkeyv(wxezcm keyword);

        public abstract bool ykkeyw();

        public abstract bool ykkeyx();

        public abstract void ykkeyz();

        /// <summary>
        /// Static, so one list is shared by every instance of every subclass; registering a handler
        /// on one instance makes all instances notify it.
        /// </summary>
        private static readonly ArrayList handlers = new ArrayList();

        protected wxezcb()
            : this(null)
        {
        }

        protected wxezcb(wxezbs context)
        {
            fgjaag = context;
        }

        /// <summary>
        /// Each relay helper calls its handler method on every registered handler in registration
        /// order, ignores their results, and returns a fixed value; the keyword variants always
        /// return null.
        /// </summary>
        protected int xujyvx(int value)
        {
            foreach (wxezca handler in handlers)
            {
                handler.rqarfj(value);
            }

            return wxfbbf.ohecwr(0);
        }

        protected wxezcm xujyvy(wxezcm keyword)
        {
            foreach (wxezca handler in handlers)
            {
                handler.rtlveh(keyword);
            }

            return null;
        }

        protected int xujyvz(int value)
        {
            foreach (wxezca handler in handlers)
            {
                handler.rqarfl(value);
            }

            return wxfbbf.ohecwr(0);
        }

        protected wxezcm xujywa(wxezcm keyword)
        {
            foreach (wxezca handler in handlers)
            {
                handler.rtlvei(keyword);
            }

            return null;
        }

        protected int xujywb(int value)
        {
            foreach (wxezca handler in handlers)
            {
                handler.rqarfn(value);
            }

            return wxfbbf.ohecwr(0);
        }

        protected bool xujywc()
        {
            foreach (wxezca handler in handlers)
            {
                handler.rqarfo();
            }

            return wxfbbf.ohecwr(1) != 0;
        }

        protected wxezcm xujywd(wxezcm keyword)
        {
            foreach (wxezca handler in handlers)
            {
                handler.rtlvej(keyword);
            }

            return null;
        }

        protected bool xujywe()
        {
            foreach (wxezca handler in handlers)
            {
                handler.rqarfq();
            }

            return wxfbbf.ohecwr(1) != 0;
        }

        /// <summary>
        /// No duplicate check: adding the same handler twice makes every relay call it twice.
        /// </summary>
        public bool xujywf(wxezca handler)
        {
            handlers.Add(handler);

            return wxfbbf.ohecwr(1) != 0;
        }

        public virtual int xujywj()
        {
            return wxfbbf.ohecwr(29);
        }

        public bool xujywg()
        {
            return fgjaaf;
        }

        /// <summary>
        /// Removes only the first occurrence found by IndexOf; it returns false when the handler is
        /// not registered.
        /// </summary>
        public bool xujywh(wxezca handler)
        {
            int index = handlers.IndexOf(handler);

            if (index >= wxfbbf.ohecwr(0))
            {
                handlers.RemoveAt(index);

                return wxfbbf.ohecwr(1) != 0;
            }

            return wxfbbf.ohecwr(0) != 0;
        }

        /// <summary>
        /// Keeps the existing context when the new one is equal to it; otherwise it replaces it,
        /// including with null.
        /// </summary>
        public virtual void ykkeyy(wxezbs context)
        {
            if (fgjaag != null && fgjaag.Equals(context))
            {
                return;
            }

            fgjaag = context;
        }
    }

    internal sealed partial class wxezcc : wxezcb
    {
        /// <summary>
        /// Maps the decimal string of an entry index, for example "0" or "1", to the color
        /// committed at that index.
        /// </summary>
        private Hashtable colorTable;

        private int colorIndex;

        /// <summary>
        /// A component of -1 means it has not been set for the current entry, and CommitColor skips
        /// storing until red, green and blue are all set.
        /// </summary>
        private int blue = -1;

        /// <summary>
        /// Tint and shade both start at the upper bound ohecwr(28), the same bound the setters
        /// accept.
        /// </summary>
        private int tint = wxfbbf.ohecwr(28);

        private int shade = wxfbbf.ohecwr(28);

        private int green = -1;

        private int red = -1;

        private int themeColor = -1;

        private wxezbr target;

        public wxezcc()
            : base(null)
        {
            colorTable = new Hashtable();
            colorIndex = wxfbbf.ohecwr(0);
        }

        /// <summary>
        /// context must be non-null, because qpdsmr is called on it to obtain the target that
        /// CommitColor writes into.
        /// </summary>
        public wxezcc(wxezbs context)
            : base(context)
        {
            colorTable = new Hashtable();

            colorIndex = wxfbbf.ohecwr(0);

            ykkeyz();

            target = context.qpdsmr();
        }

        /// <summary>
        /// Called when an entry ends. Example: red, green and blue set at index 0 stores key "0",
        /// and the index becomes 1. If only red and green were set, nothing is stored, yet the
        /// index still moves to 1, so later entries keep their positions.
        /// </summary>
        private void CommitColor()
        {
            if (red != -1 && green != -1 && blue != -1)
            {
                if (fgjaag.qpdsng())
                {
                    target.agwsin(colorIndex.ToString(), new wxeyxr(red, green, blue));
                }

                if (fgjaag.qpdsnf())
                {
                    colorTable[colorIndex.ToString()] = new wxeyxr(red, green, blue);
                }
            }

            // ykkeyz runs on every commit, stored or not, before the index advances.
            ykkeyz();

            colorIndex = colorIndex + wxfbbf.ohecwr(1);
        }

        /// <summary>
        /// Values outside 0 to ohecwr(28) are ignored, leaving the previous value, which may still
        /// be -1.
        /// </summary>
        private void SetBlue(int value)
        {
            if (value >= wxfbbf.ohecwr(0) && value <= wxfbbf.ohecwr(28))
            {
                blue = value;
            }
        }

        private void SetGreen(int value)
        {
            if (value >= wxfbbf.ohecwr(0) && value <= wxfbbf.ohecwr(28))
            {
                green = value;
            }
        }

        private void SetRed(int value)
        {
            if (value >= wxfbbf.ohecwr(0) && value <= wxfbbf.ohecwr(28))
            {
                red = value;
            }
        }

        /// <summary>
        /// Tint and shade exclude each other: a tint below the upper bound resets shade to that
        /// bound, and SetShade does the reverse.
        /// </summary>
        private void SetTint(int value)
        {
            if (value >= wxfbbf.ohecwr(0) && value <= wxfbbf.ohecwr(28))
            {
                tint = value;

                if (value < wxfbbf.ohecwr(28))
                {
                    shade = wxfbbf.ohecwr(28);
                }
            }
        }

        /// <summary>
        /// Unlike the component setters, an out-of-range value is not ignored; it resets themeColor
        /// to -1.
        /// </summary>
        private void SetThemeColor(int value)
        {
            if (value >= -1 && value <= wxfbbf.ohecwr(44))
            {
                themeColor = value;

                return;
            }

            themeColor = -1;
        }

        private void SetShade(int value)
        {
            if (value >= wxfbbf.ohecwr(0) && value <= wxfbbf.ohecwr(28))
            {
                shade = value;

                if (value < wxfbbf.ohecwr(28))
                {
                    tint = wxfbbf.ohecwr(28);
                }
            }
        }

        public override bool ykkeys()
        {
            return wxfbbf.ohecwr(1) != 0;
        }

        /// <summary>
        /// Looks up a committed color by the index string used as its table key.
        /// </summary>
        public wxeyxr cnlism(string key)
        {
            return (wxeyxr)colorTable[key];
        }

        /// <summary>
        /// Only the character equal to ohecwr(64) ends an entry; every other character is accepted
        /// without effect.
        /// </summary>
        public override bool ykkeyt(int character)
        {
            ushort a = (ushort)character;

            int b = wxfbbf.ohecwr(64);

            if (a == b)
            {
                CommitColor();
            }

            return wxfbbf.ohecwr(1) != 0;
        }

        /// <summary>
        /// Also ends the current entry, so a final entry without the delimiter character is still
        /// committed.
        /// </summary>
        public override bool ykkeyu()
        {
            CommitColor();

            return wxfbbf.ohecwr(1) != 0;
        }

        /// <summary>
        /// The checks are independent ifs, so one call can apply at most the setters whose name
        /// matches; unmatched keywords are ignored and the method still returns true.
        /// </summary>
        public override bool ykkeyv(wxezcm keyword)
        {
            if (keyword.ysxmgp.Equals(wxfbbi.ohecxb("ҍᯆĎ񇈝䷑ЄǑ蘗于씬赐巗뺲厬ⷖ숞ҍƆǏᅗ䮑Є䚱韇品㚗܄ؐ콂킮ﾖ趷ﾴݕ䞹皬੨鑸㸘୴怯쵟쬪韹", 63012)))
            {
                SetBlue(keyword.ymcwst());
            }

            if (keyword.ysxmgp.Equals(wxfbbi.ohecxb("", 59697)))
            {
                SetRed(keyword.ymcwst());
            }

            if (keyword.ysxmgp.Equals(wxfbbi.ohecxb("ҍᯆĎ񇈝䷑Є\u0095Ɓᇜሗﾚ넁ʗ夃ҍᯆĎׄ؇Ԇאּ콅", 63400)))
            {
                SetGreen(keyword.ymcwst());
            }

            if (keyword.ysxmgp.Equals(wxfbbi.ohecxb("ҍᯆĎ񇈝䷑Є\u0095Ɓᇜሗ焙뺘ڙ⼛ܜᗊჵᯐʞﵰʞᄲᡄถ뽶큺쾼", 60465)))
            {
                SetTint(keyword.ymcwst());
            }

            if (keyword.ysxmgp.Equals(wxfbbi.ohecxb("ҍᯆĎ񇈝䷑Є\u0095ƁᇜሗⶔꁜĘ잞䭜Ӡ裂獱Ӡ콐̓힎얍픉׀힃푓횉───׆텊휌嫏䮒", 61937)))
            {
                SetShade(keyword.ymcwst());
            }

            return wxfbbf.ohecwr(1) != 0;
        }

        public override bool ykkeyw()
        {
            return wxfbbf.ohecwr(1) != 0;
        }

        public override bool ykkeyx()
        {
            return wxfbbf.ohecwr(1) != 0;
        }

        /// <summary>
        /// Unlike the base, this always resets: the table is replaced, the index returns to 0 and
        /// the target is re-read, even when the same context is passed again.
        /// </summary>
        public override void ykkeyy(wxezbs context)
        {
            fgjaag = context;

            colorTable = new Hashtable();

            colorIndex = wxfbbf.ohecwr(0);

            target = context.qpdsmr();

            ykkeyz();
        }
    }
}
