/*
 * Provides two copyable holders that cache objects by key, plus immutable value types compared by
 * content. dquwab and dquwac share the same lookup-or-create pattern: the key object builds the
 * entry on first request, and later requests reuse it. Their yqavdl copies put the result of
 * yeyqnl for each cached value into a new dictionary. dquwac also carries two resolution values, a
 * mode, a handler and settings. The handler is told about the instance when hpfdij is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Cache keyed by dquwef whose entries are created on demand through the key itself.
    /// </summary>
    internal sealed class dquwab : dquvoe<dquwab>
    {
        private readonly Dictionary<dquwef, dquvof> cache = new Dictionary<dquwef, dquvof>();

        internal dquwab()
        {
        }

        /// <summary>
        /// The copy keeps the same keys but stores the result of yeyqnl for each value rather than
        /// the value itself.
        /// </summary>
        internal dquwab(dquwab source)
        {
            foreach (var entry in source.cache)
            {
                cache.Add(entry.Key, entry.Value.yeyqnl());
            }
        }

        public dquwab yqavdl()
        {
            return new dquwab(this);
        }

        /// <summary>
        /// On a hit, the stored entry is cast to TResult. On a miss, key.kisjig runs once and its
        /// result is stored, so later calls with an equal key return that same object.
        /// </summary>
        public TResult dsslmi<TSource, TResult>(dquweh<TSource, TResult> key)
            where TSource : class
            where TResult : class, dquvof
        {
            if (cache.TryGetValue(key, out dquvof cached)) return (TResult)cached;

            // If kisjig throws, nothing is stored and the next call tries again.
            TResult created = key.kisjig();
            cache[key] = created;
            return created;
        }
    }

    internal sealed class dquwac : dquvoe<dquwac>
    {
        /// <summary>
        /// Defaults applied by the parameterless constructor.
        /// </summary>
        public const double tjdmso = 96.0;
        public const double tjdmsp = 96.0;
        public const dquwad tjdmsq = dquwad.arfrne;

        private readonly Dictionary<dquwef, dquvof> cache = new Dictionary<dquwef, dquvof>();

        private double horizontalDpi;
        private double verticalDpi;
        private dquwad mode;
        private dquwdn handler;
        private dquwbg settings;

        internal dquwac()
        {
            horizontalDpi = tjdmso;
            verticalDpi = tjdmsp;
            mode = tjdmsq;
        }

        /// <summary>
        /// Copies through the property setters. The source values already passed those setters'
        /// checks, so they are accepted unchanged. A null handler or null settings stays null in
        /// the copy.
        /// </summary>
        private dquwac(dquwac source)
        {
            ydgjlu = source.ydgjlu;
            ydgjlv = source.ydgjlv;
            ydgjlw = source.ydgjlw;

            foreach (var entry in source.cache)
            {
                cache.Add(entry.Key, entry.Value.yeyqnl());
            }

            handler = source.ydgjlx?.yqavdl();
            settings = source.ydgjly?.yqavdl();
        }

        public double ydgjlu
        {
            get => horizontalDpi;
            // A non-positive value is ignored and the previous one is kept; for example, assigning
            // 0 or -72 leaves 96. NaN is ignored too, because NaN > 0.0 is false.
            set => horizontalDpi = value > 0.0 ? value : horizontalDpi;
        }

        public double ydgjlv
        {
            get => verticalDpi;
            set => verticalDpi = value > 0.0 ? value : verticalDpi;
        }

        public dquwad ydgjlw
        {
            get => mode;
            set => mode = value;
        }

        public dquwdn ydgjlx
        {
            get => handler;
            set => handler = value;
        }

        public dquwbg ydgjly
        {
            get => settings;
            set => settings = value;
        }

        /// <summary>
        /// Same lookup-or-create rule as dquwab.dsslmi, except that the key builds the entry
        /// through xtliaq.
        /// </summary>
        public TResult hpfdii<TResult>(dquweg<TResult> key) where TResult : class, dquvof
        {
            if (cache.TryGetValue(key, out dquvof cached)) return (TResult)cached;

            TResult created = key.xtliaq();
            cache[key] = created;
            return created;
        }

        public dquwac yqavdl()
        {
            return new dquwac(this);
        }

        /// <summary>
        /// Passes this instance to the handler; does nothing when no handler is set.
        /// </summary>
        internal void hpfdij()
        {
            handler?.yqavdi(this);
        }
    }

    /// <summary>
    /// Base for content-compared values; on its own it compares only the kind.
    /// </summary>
    internal abstract class dquwae : IEquatable<dquwae>
    {
        private readonly dquwao kind;

        protected dquwae(dquwao kind)
        {
            this.kind = kind;
        }

        public dquwao vhcexs => kind;

        public virtual bool Equals(dquwae other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            // Two distinct instances of the same kind count as equal here; subclasses add their
            // own fields to the comparison.
            return vhcexs == other.vhcexs;
        }
    }

    internal sealed class dquwaf : dquwae, IEquatable<dquwaf>
    {
        private readonly dquwar source;
        private readonly float value1;
        private readonly float value2;
        private readonly float value3;
        private readonly float value4;
        private readonly float value5;
        private readonly float value6;

        public dquwaf(dquwar source, float value1, float value2, float value3, float value4, float value5, float value6) : base(
            dquwao.xaoxzu)
        {
            this.source = source;
            this.value1 = value1;
            this.value2 = value2;
            this.value3 = value3;
            this.value4 = value4;
            this.value5 = value5;
            this.value6 = value6;
        }

        public dquwar yfakvl => source;

        public float yfakvm => value1;

        public float yfakvn => value2;

        public float yfakvo => value3;

        public float yfakvp => value4;

        public float yfakvq => value5;

        public float yfakvr => value6;

        /// <summary>
        /// The base check runs first, so a null or a different kind fails before the type test. The
        /// floats are compared with ==, so NaN never matches itself, while 0.0 and -0.0 match.
        /// </summary>
        public override bool Equals(dquwae other)
        {
            if (!base.Equals(other)) return false;
            if (!(other is dquwaf a)) return false;
            return yfakvl == a.yfakvl && yfakvm == a.yfakvm && yfakvn == a.yfakvn && yfakvo == a.yfakvo &&
                   yfakvp == a.yfakvp && yfakvq == a.yfakvq && yfakvr == a.yfakvr;
        }

        /// <summary>
        /// The cast routes the call to the override above; a null argument returns false there.
        /// </summary>
        public bool Equals(dquwaf other)
        {
            return Equals((dquwae) other);
        }
    }

    internal sealed class dquwag : IEquatable<dquwag>
    {
        /// <summary>
        /// Both arrays are kept as passed, not copied, so later changes by the caller show through.
        /// </summary>
        private readonly float[] bounds;
        private readonly dquwae[] functions;

        public dquwag(float[] bounds, dquwae[] functions)
        {
            dquvnj.ucvvlz(bounds, dquyji.rdaihe(627331));
            dquvnj.ucvvlz(functions, dquyji.rdaihe(627391));

            this.bounds = bounds;
            this.functions = functions;

            // The condition checked is that bounds has one element fewer than functions; for
            // example, three functions go with two bounds.
            dquvnj.ucvvmg(bounds.Length == functions.Length - 1, dquyji.rdaihe(627380), dquyji.rdaihe(627417));
        }

        public float[] dseivp => bounds;

        public dquwae[] dseivq => functions;

        public bool Equals(dquwag other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Elements are compared pairwise in order. For dquwae elements, the default comparer
            // uses the virtual Equals, so the dquwaf override applies.
            return dseivp.SequenceEqual(other.dseivp) && dseivq.SequenceEqual(other.dseivq);
        }
    }

    /// <summary>
    /// Holds one to seven floats plus a kind recording which public constructor was used. Slots
    /// that constructor does not take are set to 0.0f.
    /// </summary>
    internal sealed class dquwah : IEquatable<dquwah>
    {
        private readonly dquwau kind;
        private readonly float value1;
        private readonly float value2;
        private readonly float value3;
        private readonly float value4;
        private readonly float value5;
        private readonly float value6;
        private readonly float value7;

        public dquwah(float value1)
            : this(dquwau.tdptyt, value1, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f)
        {
        }

        /// <summary>
        /// For example, new dquwah(1, 2, 3) has kind tdptyu, with the fourth through seventh values
        /// all zero.
        /// </summary>
        public dquwah(float value1, float value2, float value3)
            : this(dquwau.tdptyu, value1, value2, value3, 0.0f, 0.0f, 0.0f, 0.0f)
        {
        }

        public dquwah(float value1, float value2, float value3, float value4)
            : this(dquwau.tdptyv, value1, value2, value3, value4, 0.0f, 0.0f, 0.0f)
        {
        }

        public dquwah(float value1, float value2, float value3, float value4, float value5)
            : this(dquwau.tdptyx, value1, value2, value3, value4, value5, 0.0f, 0.0f)
        {
        }

        public dquwah(float value1, float value2, float value3, float value4, float value5, float value6, float value7)
            : this(dquwau.dyjmby, value1, value2, value3, value4, value5, value6, value7)
        {
        }

        private dquwah(dquwau kind, float value1, float value2, float value3, float value4, float value5, float value6, float value7)
        {
            this.kind = kind;
            this.value1 = value1;
            this.value2 = value2;
            this.value3 = value3;
            this.value4 = value4;
            this.value5 = value5;
            this.value6 = value6;
            this.value7 = value7;
        }

        public dquwau hhgnoq => kind;

        public float hhgnor => value1;

        public float hhgnos => value2;

        public float hhgnot => value3;

        public float hhgnou => value4;

        public float hhgnov => value5;

        public float hhgnow => value6;

        public float hhgnox => value7;

        public bool Equals(dquwah other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Uses float.Equals rather than ==, so NaN equals NaN here. This keeps equality
            // consistent with the float hash codes in GetHashCode.
            return hhgnoq == other.hhgnoq && hhgnor.Equals(other.hhgnor) && hhgnos.Equals(other.hhgnos) &&
                   hhgnot.Equals(other.hhgnot) && hhgnou.Equals(other.hhgnou) && hhgnov.Equals(other.hhgnov) &&
                   hhgnow.Equals(other.hhgnow) && hhgnox.Equals(other.hhgnox);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type before delegating to the typed Equals.
            if (obj.GetType() != GetType()) return false;
            return Equals((dquwah) obj);
        }

        public override int GetHashCode()
        {
            // Takes the same eight values that Equals compares, so equal instances give the same
            // inputs to dquvng.yvvbir.
            return dquvng.yvvbir(hhgnoq, hhgnor.GetHashCode(), hhgnos.GetHashCode(), hhgnot.GetHashCode(),
                hhgnou.GetHashCode(), hhgnov.GetHashCode(), hhgnow.GetHashCode(), hhgnox.GetHashCode());
        }
    }
}
