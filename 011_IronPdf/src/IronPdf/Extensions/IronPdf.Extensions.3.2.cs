/*
 * Holds the key-based text decoder, a factory for named objects, and a base class for named items
 * that notify listeners when some properties are read. xmuubc keeps a key and creates a KeyDecoder
 * on first request, which runs input text through byte-level transforms with that key. xmuubg
 * builds xmuubf items by matching fixed names and falls back to overridable hooks that return
 * null. xmuubd wraps another factory, tries it first, and registers itself as a listener on what
 * it returns. When enabled, xmuubd passes each notification on, with its own name added, to an
 * object found through a shared lookup.
 */
namespace IronPdf.Extensions
{
    internal sealed class xmuubc: xmuuba, xmuubb
    {
        /// <summary>
        /// Only the null check guards this value, so an empty key is kept and makes the decoder
        /// return input unchanged.
        /// </summary>
        private string keyText;
        private xmuuay decoder;
        /// <summary>
        /// Throws ArgumentNullException for a null key.
        /// </summary>
        public xmuubc(string key)
        {
            if (key == null)
            {
                throw new global::System.ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(895)));
            }

            keyText = key;
        }

        /// <summary>
        /// Creates the decoder on the first call and keeps it, so later calls return the same
        /// instance.
        /// </summary>
        public xmuuay lmycir()
        {
            if (!(decoder != null))
            {
                decoder = new KeyDecoder(keyText);
            }

            return decoder;
        }

        /// <summary>
        /// Always throws NotSupportedException.
        /// </summary>
        public xmuuaz vofpdh()
        {
            throw new global::System.NotSupportedException(xmuune.uwuxry(xmuzqi.dmgoao(896)));
        }

        private sealed class KeyDecoder: xmuuay
        {
            private string key;
            public KeyDecoder(string key)
            {
                this.key = key;
            }

            /// <summary>
            /// Empty or null input gives an empty string, and an empty key gives the input back
            /// unchanged. Otherwise the input's UTF-8 bytes go through xmutxb.mlkhsw, then
            /// xmuubx.wrwxxu with the key buffer's contents, and xmuude.qdkccv turns the result
            /// into the returned string.
            /// </summary>
            public string vayakh(string input)
            {
                if (string.IsNullOrEmpty(input))
                {
                    return string.Empty;
                }

                if (string.IsNullOrEmpty(key))
                {
                    return input;
                }

                var data = xmutxb.mlkhsw(global::System.Text.Encoding.UTF8.GetBytes(input));
                var transform = new xmuubx();
                var keyBuffer = new xmuudo(0);
                {
                    // The count passed is key.Length, which is the number of characters in the key
                    // string.
                    keyBuffer.bphdbp(global::System.Text.Encoding.UTF8.GetBytes(key), 0, key.Length);
                }

                var result = transform.wrwxxu(data, keyBuffer.wgeiwh);
                var encoder = new xmuude();
                return encoder.qdkccv(result);
            }
        }
    }

    /// <summary>
    /// Factory wrapper: every xmuubf, xmuudk and xmuudl it hands out has this instance added as a
    /// listener.
    /// </summary>
    internal sealed class xmuubd: xmuubg, xmutyt
    {
        private xmutyy inner;
        private string name;
        /// <summary>
        /// Starts false, so notifications are dropped until shefoz is called.
        /// </summary>
        private bool enabled;

        public string slcakk
        {
            get
            {
                return name;
            }
        }

        public xmuubd(xmutyy inner, string name)
        {
            this.inner = inner;
            this.name = name;
        }

        /// <summary>
        /// Asks the wrapped factory first and uses the base factory only when that one is absent or
        /// returns null. The base version always constructs an object, so the fallback needs no
        /// null check.
        /// </summary>
        public override xmuudk xxbygo(string name)
        {
            if (inner != null)
            {
                var created = inner.xxbygo(name);
                if (created != null)
                {
                    created.oajknn(this);
                    return created;
                }
            }

            var fallback = base.xxbygo(name);
            fallback.oajknn(this);
            return fallback;
        }

        public override xmuudl xxbygp(string name)
        {
            if (inner != null)
            {
                var created = inner.xxbygp(name);
                if (created != null)
                {
                    created.oajknn(this);
                    return created;
                }
            }

            var fallback = base.xxbygp(name);
            fallback.oajknn(this);
            return fallback;
        }

        /// <summary>
        /// The base factory returns null for names it does not know, so the fallback is checked
        /// before a listener is attached.
        /// </summary>
        public override xmuubf xxbygm(string name)
        {
            if (inner != null)
            {
                var created = inner.xxbygm(name);
                if (created != null)
                {
                    created.oajknn(this);
                    return created;
                }
            }

            var fallback = base.xxbygm(name);

            {
                if (fallback != null)
                {
                    fallback.oajknn(this);
                    return fallback;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Objects of this kind get no listener attached, unlike the other three factory methods.
        /// </summary>
        public override xmutza xxbygn(string name)
        {
            if (inner != null)
            {
                var created = inner.xxbygn(name);
                if (created != null)
                {
                    return created;
                }
            }

            return base.xxbygn(name);
        }

        public void shefoz()
        {
            enabled = true;
        }

        public void shefpa()
        {
            enabled = false;
        }

        /// <summary>
        /// Does nothing while disabled or when the lookup finds no xmuuao. Otherwise it copies args
        /// and appends this wrapper's name. For example, (Name, s) is forwarded as (Name, s,
        /// slcakk).
        /// </summary>
        public void tkcmiq(xmutyu source, params object[] args)
        {
            if (!enabled)
            {
                return;
            }

            var target = (xmutyt)xmutzg.secgmx.xbaqjv(typeof(xmuuao));
            if (target == null)
            {
                return;
            }

            var values = new global::System.Collections.Generic.List<object>(args);
            values.Add(slcakk);
            target.tkcmiq(source, values.ToArray());
        }
    }

    /// <summary>
    /// Base for named items that keep a listener list, some text, and an optional date used by
    /// yjacxs.
    /// </summary>
    internal abstract class xmuubf: xmutyu
    {
        private string text;
        private global::System.Collections.Generic.List<xmutyt> listeners = new global::System.Collections.Generic.List<xmutyt>();
        private global::System.Nullable<global::System.DateTime> date;

        public abstract string Name
        {
            get;
        }

        public virtual global::System.Collections.Generic.IEnumerable<xmutyt> vtgtqb
        {
            get
            {
                return listeners;
            }
        }

        public virtual string vtgtqc
        {
            get
            {
                return text;
            }

            set
            {
                text = value;
            }
        }

        /// <summary>
        /// Reading the date first notifies every listener with Name and a fixed string.
        /// </summary>
        public virtual global::System.Nullable<global::System.DateTime> vtgtqd
        {
            get
            {
                oajknp(Name, xmuune.uwuxry(xmuzqi.dmgoao(897)));
                return date;
            }

            set
            {
                date = value;
            }
        }

        protected xmuubf()
        {
        }

        /// <summary>
        /// With no date set, the result is Next. Otherwise it builds a key from the settings
        /// prefix, Name and vtgtqc; with an empty prefix, Name "A" and text "B" give "AB". It
        /// returns Warn when the context flag and settings flag are both set, or when the stored
        /// date is earlier than the entry's sueuds. An IOException while reading the entry is
        /// ignored and gives Next.
        /// </summary>
        public virtual xmuube yjacxs(xmutyp context, global::System.Type type, object value)
        {
            if (!date.HasValue)
            {
                return xmuube.Next;
            }

            // A missing xmutyk in the context leaves the prefix empty instead of failing.
            var settings = (xmutyk)context.xbaqjv(typeof(xmutyk));
            var prefix = string.Empty;
            if (settings != null)
            {
                prefix = settings.wtpedh;
            }

            var key = prefix + Name + vtgtqc;
            try
            {
                var entry = new xmuuek(key);
                if (context.yroufx != null && context.yroufx.pbiiwl)
                {
                    var current = (xmutyk)context.xbaqjv(typeof(xmutyk));
                    if (current != null && current.wtpedf)
                    {
                        return xmuube.Warn;
                    }
                }

                if (date.Value < entry.sueuds)
                {
                    return xmuube.Warn;
                }
            }
            catch (global::System.IO.IOException)
            {
            }

            return xmuube.Next;
        }

        /// <summary>
        /// Throws on null. Duplicates are not filtered, so a listener added twice is notified
        /// twice.
        /// </summary>
        public virtual void oajknn(xmutyt listener)
        {
            if (listener == null)
            {
                throw new global::System.ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(898)));
            }

            listeners.Add(listener);
        }

        /// <summary>
        /// List.Remove drops only the first matching entry and ignores a listener that is not
        /// present.
        /// </summary>
        public virtual void oajkno(xmutyt listener)
        {
            if (listener == null)
            {
                throw new global::System.ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(899)));
            }

            listeners.Remove(listener);
        }

        /// <summary>
        /// Enumerates the list directly, so a listener that adds or removes listeners during tkcmiq
        /// makes List enumeration throw InvalidOperationException.
        /// </summary>
        public virtual void oajknp(params object[] args)
        {
            foreach (var listener in listeners)
            {
                listener.tkcmiq(this, args);
            }
        }
    }

    /// <summary>
    /// Default factory that subclasses extend through xxbygq and xxbygr, which both return null
    /// here.
    /// </summary>
    internal class xmuubg: xmutyy, xmutyx, xmutyw
    {
        /// <summary>
        /// Five fixed names are compared with ordinal, case-sensitive ==. Any other name goes to
        /// xxbygq.
        /// </summary>
        public virtual xmuubf xxbygm(string name)
        {
            if (name == xmuune.uwuxry(xmuzqi.dmgoao(900)))
            {
                return new xmuubh();
            }

            if (name == xmuune.uwuxry(xmuzqi.dmgoao(901)))
            {
                return new xmuubi();
            }

            if (name == xmuune.uwuxry(xmuzqi.dmgoao(902)))
            {
                return new xmuubj();
            }

            if (name == xmuune.uwuxry(xmuzqi.dmgoao(903)))
            {
                return new xmuubk();
            }

            if (name == xmuune.uwuxry(xmuzqi.dmgoao(904)))
            {
                return new xmuubl();
            }

            return xxbygq(name);
        }

        public virtual xmuudk xxbygo(string name)
        {
            return new xmuudk(name);
        }

        public virtual xmuudl xxbygp(string name)
        {
            return new xmuudl(name);
        }

        /// <summary>
        /// Unlike xxbygm, these two names are matched ignoring case.
        /// </summary>
        public virtual xmutza xxbygn(string name)
        {
            if (xmuune.uwuxry(xmuzqi.dmgoao(905)).Equals(name, global::System.StringComparison.OrdinalIgnoreCase))
            {
                return new xmutxw();
            }

            if (xmuune.uwuxry(xmuzqi.dmgoao(906)).Equals(name, global::System.StringComparison.OrdinalIgnoreCase))
            {
                return new xmutxz();
            }

            return xxbygr(name);
        }

        public virtual xmuubf xxbygq(string name)
        {
            return null;
        }

        public virtual xmutza xxbygr(string name)
        {
            return null;
        }

        public xmuubg()
        {
        }

        /// <summary>
        /// Subtracts a computed base from value and switches on the difference. Each listed case
        /// returns its own computed constant, and any other difference takes the default branch.
        /// </summary>
        internal static int xxbygl(int value)
        {
            switch (value - ((-xmuzqi.dmgoao(907) ^ xmuzqi.dmgoao(908)) - xmuzqi.dmgoao(909)))
            {
                case 0:return -(xmuzqi.dmgoao(910) - xmuzqi.dmgoao(911));
                case 11:return (-xmuzqi.dmgoao(912) + xmuzqi.dmgoao(913) ^ xmuzqi.dmgoao(914)) + xmuzqi.dmgoao(915);
                case 9:return ~xmuzqi.dmgoao(916) + xmuzqi.dmgoao(917) >> xmuzqi.dmgoao(14);
                case 13:return (xmuzqi.dmgoao(918) ^ xmuzqi.dmgoao(919)) + xmuzqi.dmgoao(920);
                case 6:return -((xmuzqi.dmgoao(921) ^ xmuzqi.dmgoao(922)) + xmuzqi.dmgoao(923));
                case 24:return (xmuzqi.dmgoao(924) << xmuzqi.dmgoao(1)) - xmuzqi.dmgoao(925);
                case 21:return ~(xmuzqi.dmgoao(926) - xmuzqi.dmgoao(927));
                case 20:return xmuzqi.dmgoao(928) + xmuzqi.dmgoao(929) - xmuzqi.dmgoao(930) + xmuzqi.dmgoao(931);
                case 23:return -xmuzqi.dmgoao(175);
                case 22:return -xmuzqi.dmgoao(932) - xmuzqi.dmgoao(933);
                case 19:return -xmuzqi.dmgoao(934) >> xmuzqi.dmgoao(27);
                case 16:return ~(xmuzqi.dmgoao(935) - xmuzqi.dmgoao(936));
                case 18:return -(xmuzqi.dmgoao(937) ^ xmuzqi.dmgoao(938));
                default:return ~-(xmuzqi.dmgoao(939) + xmuzqi.dmgoao(940));
            }
        }
    }

    /// <summary>
    /// Named item with two string values whose getters notify listeners before returning.
    /// </summary>
    internal sealed class xmuubh: xmuubf
    {
        private string firstValue;
        private string secondValue;
        public override string Name
        {
            get
            {
                return xmuune.uwuxry(xmuzqi.dmgoao(941));
            }
        }

        /// <summary>
        /// Reading this value notifies listeners with Name and a fixed string, and the setter
        /// notifies no one.
        /// </summary>
        public string qmitlz
        {
            get
            {
                oajknp(Name, xmuune.uwuxry(xmuzqi.dmgoao(942)));
                return firstValue;
            }

            set
            {
                firstValue = value;
            }
        }

        /// <summary>
        /// Same pattern as qmitlz, but with a different fixed string so listeners can tell which
        /// value was read.
        /// </summary>
        public string qmitma
        {
            get
            {
                oajknp(Name, xmuune.uwuxry(xmuzqi.dmgoao(943)));
                return secondValue;
            }

            set
            {
                secondValue = value;
            }
        }

        public xmuubh()
        {
        }
    }
}
