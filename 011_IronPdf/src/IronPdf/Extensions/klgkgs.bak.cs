/*
 * Defines sealed payload classes derived from fvebdp, each carrying one payload: a string, an
 * array of ushort, float, uint, ulong, byte or fvecnl values, two ushort arrays with a string, or
 * a pair of fvecnl with a fvebdi. Each class has two constructors; the shorter one chains to the
 * longer with flags taken from fvedlp.igfdbs(0), and the longer one passes a fixed kind argument
 * to the base. Reference payloads, except in fvebfc, are null-checked before they are stored. Most
 * Equals overloads narrow the argument to the concrete type, then check null, reference identity,
 * base.Equals and finally the payload. GetHashCode, where overridden, mixes the base member cdbqxi
 * with the payload through fveapm helpers.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds a single string, exposed as oawmhj; two instances match only when base.Equals agrees
    /// and the strings are equal under string.Equals, which compares ordinally.
    /// </summary>
    internal sealed class fvebeu : fvebdp, IEquatable<fvebeu>
    {
        private readonly string _value;
        /// <summary>
        /// Callers that do not pass flags all get the same default value, built from
        /// fvedlp.igfdbs(0).
        /// </summary>
        public fvebeu(string value)
            : this(value, (fvebde)(uint)fvedlp.igfdbs(0))
        {
        }

        public fvebeu(string value, fvebde flags)
            : base((fvebdk)(uint)fvedlp.igfdbs(5377), flags)
        {
            // The null check runs before the field is set, so _value is never null.
            string text = value ?? throw new ArgumentNullException(fvedlo.igfdbp(639327));
            _value = text;
        }

        public string oawmhj => _value;

        /// <summary>
        /// Reached when the static type is fvebdp. If the argument is null or not an fvebeu, the
        /// 'as' cast yields null and the fallback value from fvedlp.igfdbs(0) is returned without
        /// comparing strings.
        /// </summary>
        public override bool Equals(fvebdp other)
        {
            object obj = other as fvebeu;
            if (obj != null)
            {
                return Equals((fvebeu)obj);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        /// <summary>
        /// Checks run in order: null, then reference identity, then base state, then the string. A
        /// mismatch in base state returns before the string is read.
        /// </summary>
        public bool Equals(fvebeu other)
        {
            if (other == null)
            {
                return fvedlp.igfdbs(0) != 0;
            }

            if ((object)this == other)
            {
                return fvedlp.igfdbs(1) != 0;
            }

            if (base.Equals((fvebdp)other))
            {
                return string.Equals(oawmhj, other.oawmhj);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        /// <summary>
        /// Mirrors the fvebdp overload, so code that goes through object.Equals, such as hash-based
        /// collections, reaches the same typed comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            object obj2 = obj as fvebeu;
            if (obj2 != null)
            {
                return Equals((fvebeu)obj2);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        /// <summary>
        /// Mixes the base member cdbqxi with oawmhj through fveapm.hpxjcg.
        /// </summary>
        public override int GetHashCode()
        {
            return fveapm.hpxjcg(cdbqxi, oawmhj);
        }
    }
}


namespace IronPdf.Extensions
{
    /// <summary>
    /// Carries two ushort arrays and a string, all three required. Equality needs all of them plus
    /// the base state to match.
    /// </summary>
    internal sealed class fvebev : fvebdp, IEquatable<fvebev>
    {
        private readonly ushort[] _first;
        private readonly ushort[] _second;
        private readonly string _text;
        public fvebev(ushort[] first, ushort[] second, string text)
            : this(first, second, text, (fvebde)(uint)fvedlp.igfdbs(0))
        {
        }

        public fvebev(ushort[] first, ushort[] second, string text, fvebde flags)
            : base((fvebdk)(uint)fvedlp.igfdbs(5354), flags)
        {
            // The arguments are checked in order first, second, text. When several are null, the
            // exception names the first null one.
            ushort[] array = first ?? throw new ArgumentNullException(fvedlo.igfdbp(639266));
            _first = array;
            array = second ?? throw new ArgumentNullException(fvedlo.igfdbp(639273));
            _second = array;
            string value = text ?? throw new ArgumentNullException(fvedlo.igfdbp(639281));
            _text = value;
        }

        /// <summary>
        /// The constructor stores the caller's arrays without copying them, so this property,
        /// twvlkk and the caller all share the same array instances.
        /// </summary>
        public ushort[] twvlkj => _first;

        public ushort[] twvlkk => _second;

        public string twvlkl => _text;

        public override bool Equals(fvebdp other)
        {
            object obj = other as fvebev;
            if (obj != null)
            {
                return Equals((fvebev)obj);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public bool Equals(fvebev other)
        {
            if (other == null)
            {
                return fvedlp.igfdbs(0) != 0;
            }

            if ((object)this == other)
            {
                return fvedlp.igfdbs(1) != 0;
            }

            // The && chain short-circuits. The arrays are compared only after base.Equals
            // succeeds, and the string only after both arrays match. For each array, fveclm.anivwn
            // receives fveclm.anivxm applied to this instance's array, together with the other
            // instance's raw array.
            if (base.Equals((fvebdp)other) && fveclm.anivwn(fveclm.anivxm<ushort>(twvlkj), other.twvlkj) && fveclm.anivwn(fveclm.anivxm<ushort>(twvlkk), other.twvlkk) && string.Equals(twvlkl, other.twvlkl))
            {
                return true;
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public override bool Equals(object obj)
        {
            object obj2 = obj as fvebev;
            if (obj2 != null)
            {
                return Equals((fvebev)obj2);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public override int GetHashCode()
        {
            // Uses the fveapm.hpxjci overload so that all three payload parts feed the hash,
            // alongside cdbqxi.
            return fveapm.hpxjci(cdbqxi, twvlkj, twvlkk, twvlkl);
        }
    }
}


namespace IronPdf.Extensions
{
    /// <summary>
    /// Carries a float array. Equality delegates the element comparison to fveclm, following the
    /// same pattern as the other array-backed classes.
    /// </summary>
    internal sealed class fvebew : fvebdp, IEquatable<fvebew>
    {
        private readonly float[] _values;
        public fvebew(float[] values)
            : this(values, (fvebde)(uint)fvedlp.igfdbs(0))
        {
        }

        public fvebew(float[] values, fvebde flags)
            : base((fvebdk)(uint)fvedlp.igfdbs(5374), flags)
        {
            // The reference is stored as given, so later writes by the caller to the array are
            // seen through fjptlk.
            float[] array = values ?? throw new ArgumentNullException(fvedlo.igfdbp(639293));
            _values = array;
        }

        public float[] fjptlk => _values;

        public override bool Equals(fvebdp other)
        {
            object obj = other as fvebew;
            if (obj != null)
            {
                return Equals((fvebew)obj);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public bool Equals(fvebew other)
        {
            if (other == null)
            {
                return fvedlp.igfdbs(0) != 0;
            }

            if ((object)this == other)
            {
                return fvedlp.igfdbs(1) != 0;
            }

            if (base.Equals((fvebdp)other))
            {
                // Runs only after base.Equals has returned true. The array comparison is the final
                // word on equality here.
                return fveclm.anivwn(fveclm.anivxm<float>(fjptlk), other.fjptlk);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public override bool Equals(object obj)
        {
            object obj2 = obj as fvebew;
            if (obj2 != null)
            {
                return Equals((fvebew)obj2);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public override int GetHashCode()
        {
            // The array is handed to fveapm.hpxjcg directly, together with cdbqxi.
            return fveapm.hpxjcg(cdbqxi, fjptlk);
        }
    }
}


namespace IronPdf.Extensions
{
    /// <summary>
    /// Same shape as fvebew, but for ushort arrays, with its own kind argument.
    /// </summary>
    internal sealed class fvebex : fvebdp, IEquatable<fvebex>
    {
        private readonly ushort[] _values;
        public fvebex(ushort[] values)
            : this(values, (fvebde)(uint)fvedlp.igfdbs(0))
        {
        }

        public fvebex(ushort[] values, fvebde flags)
            : base((fvebdk)(uint)fvedlp.igfdbs(5378), flags)
        {
            // A null array throws here. An empty array is accepted and stored.
            ushort[] array = values ?? throw new ArgumentNullException(fvedlo.igfdbp(639232));
            _values = array;
        }

        public ushort[] bodaiz => _values;

        public override bool Equals(fvebdp other)
        {
            object obj = other as fvebex;
            if (obj != null)
            {
                return Equals((fvebex)obj);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public bool Equals(fvebex other)
        {
            if (other == null)
            {
                return fvedlp.igfdbs(0) != 0;
            }

            if ((object)this == other)
            {
                return fvedlp.igfdbs(1) != 0;
            }

            if (base.Equals((fvebdp)other))
            {
                // fveclm.anivxm is instantiated with ushort to match the element type of bodaiz.
                return fveclm.anivwn(fveclm.anivxm<ushort>(bodaiz), other.bodaiz);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public override bool Equals(object obj)
        {
            object obj2 = obj as fvebex;
            if (obj2 != null)
            {
                return Equals((fvebex)obj2);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public override int GetHashCode()
        {
            return fveapm.hpxjcg(cdbqxi, bodaiz);
        }
    }
}


namespace IronPdf.Extensions
{
    /// <summary>
    /// Same shape as fvebex, but for uint arrays.
    /// </summary>
    internal sealed class fvebey : fvebdp, IEquatable<fvebey>
    {
        private readonly uint[] _values;
        public fvebey(uint[] values)
            : this(values, (fvebde)(uint)fvedlp.igfdbs(0))
        {
        }

        public fvebey(uint[] values, fvebde flags)
            : base((fvebdk)(uint)fvedlp.igfdbs(5380), flags)
        {
            // The caller's array is kept without copying.
            uint[] array = values ?? throw new ArgumentNullException(fvedlo.igfdbp(639243));
            _values = array;
        }

        public uint[] touoxx => _values;

        public override bool Equals(fvebdp other)
        {
            object obj = other as fvebey;
            if (obj != null)
            {
                return Equals((fvebey)obj);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public bool Equals(fvebey other)
        {
            if (other == null)
            {
                return fvedlp.igfdbs(0) != 0;
            }

            if ((object)this == other)
            {
                return fvedlp.igfdbs(1) != 0;
            }

            if (base.Equals((fvebdp)other))
            {
                // Compares this array, after fveclm.anivxm<uint>, with the other instance's array.
                return fveclm.anivwn(fveclm.anivxm<uint>(touoxx), other.touoxx);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public override bool Equals(object obj)
        {
            object obj2 = obj as fvebey;
            if (obj2 != null)
            {
                return Equals((fvebey)obj2);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public override int GetHashCode()
        {
            return fveapm.hpxjcg(cdbqxi, touoxx);
        }
    }
}


namespace IronPdf.Extensions
{
    /// <summary>
    /// Same shape as the other array classes, but for ulong arrays.
    /// </summary>
    internal sealed class fvebez : fvebdp, IEquatable<fvebez>
    {
        private readonly ulong[] _values;
        public fvebez(ulong[] values)
            : this(values, (fvebde)(uint)fvedlp.igfdbs(0))
        {
        }

        public fvebez(ulong[] values, fvebde flags)
            : base((fvebdk)(uint)fvedlp.igfdbs(5381), flags)
        {
            // A null argument throws before _values is assigned.
            ulong[] array = values ?? throw new ArgumentNullException(fvedlo.igfdbp(639246));
            _values = array;
        }

        public ulong[] wptvxg => _values;

        public override bool Equals(fvebdp other)
        {
            object obj = other as fvebez;
            if (obj != null)
            {
                return Equals((fvebez)obj);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public bool Equals(fvebez other)
        {
            if (other == null)
            {
                return fvedlp.igfdbs(0) != 0;
            }

            if ((object)this == other)
            {
                return fvedlp.igfdbs(1) != 0;
            }

            if (base.Equals((fvebdp)other))
            {
                // Reached only when base.Equals has already succeeded.
                return fveclm.anivwn(fveclm.anivxm<ulong>(wptvxg), other.wptvxg);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public override bool Equals(object obj)
        {
            object obj2 = obj as fvebez;
            if (obj2 != null)
            {
                return Equals((fvebez)obj2);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public override int GetHashCode()
        {
            return fveapm.hpxjcg(cdbqxi, wptvxg);
        }
    }
}


namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds a byte array, under the kind argument fvedlp.igfdbs(5379).
    /// </summary>
    internal sealed class fvebfa : fvebdp, IEquatable<fvebfa>
    {
        private readonly byte[] _values;
        public fvebfa(byte[] values)
            : this(values, (fvebde)(uint)fvedlp.igfdbs(0))
        {
        }

        public fvebfa(byte[] values, fvebde flags)
            : base((fvebdk)(uint)fvedlp.igfdbs(5379), flags)
        {
            // The array is stored by reference. An empty array is allowed.
            byte[] array = values ?? throw new ArgumentNullException(fvedlo.igfdbp(639249));
            _values = array;
        }

        public byte[] qmtywm => _values;

        public override bool Equals(fvebdp other)
        {
            // An fvebfb argument, although it also wraps a byte[], fails this cast and goes to the
            // fallback path rather than to the byte comparison.
            object obj = other as fvebfa;
            if (obj != null)
            {
                return Equals((fvebfa)obj);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public bool Equals(fvebfa other)
        {
            if (other == null)
            {
                return fvedlp.igfdbs(0) != 0;
            }

            if ((object)this == other)
            {
                return fvedlp.igfdbs(1) != 0;
            }

            if (base.Equals((fvebdp)other))
            {
                return fveclm.anivwn(fveclm.anivxm<byte>(qmtywm), other.qmtywm);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public override bool Equals(object obj)
        {
            object obj2 = obj as fvebfa;
            if (obj2 != null)
            {
                return Equals((fvebfa)obj2);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public override int GetHashCode()
        {
            return fveapm.hpxjcg(cdbqxi, qmtywm);
        }
    }
}


namespace IronPdf.Extensions
{
    /// <summary>
    /// Same byte[] payload as fvebfa, but constructed with fvedlp.igfdbs(0) as its kind argument.
    /// The concrete-type casts keep the two classes on separate comparison paths.
    /// </summary>
    internal sealed class fvebfb : fvebdp, IEquatable<fvebfb>
    {
        private readonly byte[] _values;
        public fvebfb(byte[] values)
            : this(values, (fvebde)(uint)fvedlp.igfdbs(0))
        {
        }

        public fvebfb(byte[] values, fvebde flags)
            : base((fvebdk)(uint)fvedlp.igfdbs(0), flags)
        {
            byte[] array = values ?? throw new ArgumentNullException(fvedlo.igfdbp(639252));
            _values = array;
        }

        public byte[] bvprlc => _values;

        public override bool Equals(fvebdp other)
        {
            object obj = other as fvebfb;
            if (obj != null)
            {
                return Equals((fvebfb)obj);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public bool Equals(fvebfb other)
        {
            if (other == null)
            {
                return fvedlp.igfdbs(0) != 0;
            }

            if ((object)this == other)
            {
                return fvedlp.igfdbs(1) != 0;
            }

            if (base.Equals((fvebdp)other))
            {
                // The byte comparison goes through fveclm, exactly as in fvebfa.
                return fveclm.anivwn(fveclm.anivxm<byte>(bvprlc), other.bvprlc);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public override bool Equals(object obj)
        {
            object obj2 = obj as fvebfb;
            if (obj2 != null)
            {
                return Equals((fvebfb)obj2);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public override int GetHashCode()
        {
            return fveapm.hpxjcg(cdbqxi, bvprlc);
        }
    }
}


namespace IronPdf.Extensions
{
    /// <summary>
    /// Pairs two fvecnl values with a fvebdi mode. None of the three constructor arguments is
    /// null-checked.
    /// </summary>
    internal sealed class fvebfc : fvebdp, IEquatable<fvebfc>
    {
        private readonly fvecnl _first;
        private readonly fvecnl _second;
        private readonly fvebdi _mode;
        public fvebfc(fvecnl first, fvecnl second, fvebdi mode)
            : this(first, second, mode, (fvebde)(uint)fvedlp.igfdbs(0))
        {
        }

        public fvebfc(fvecnl first, fvecnl second, fvebdi mode, fvebde flags)
            : base((fvebdk)(uint)fvedlp.igfdbs(5382), flags)
        {
            // The values are stored as given, with no validation.
            _first = first;
            _second = second;
            _mode = mode;
        }

        public fvecnl qkfjbs => _first;

        public fvecnl qkfjbt => _second;

        public fvebdi qkfjbu => _mode;

        public override bool Equals(fvebdp other)
        {
            object obj = other as fvebfc;
            if (obj != null)
            {
                return Equals((fvebfc)obj);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public bool Equals(fvebfc other)
        {
            if (other == null)
            {
                return fvedlp.igfdbs(0) != 0;
            }

            if ((object)this == other)
            {
                return fvedlp.igfdbs(1) != 0;
            }

            if (base.Equals((fvebdp)other))
            {
                // Compares first against first and second against second, in order. For example,
                // (A, B) against (B, A) skips the mode check and takes the fallback path, unless
                // fvecnl.Equals treats A and B as equal.
                fvecnl value = qkfjbs;
                if (value.Equals(other.qkfjbs))
                {
                    value = qkfjbt;
                    if (value.Equals(other.qkfjbt))
                    {
                        // The mode decides equality only after both fvecnl values have matched.
                        return qkfjbu == other.qkfjbu;
                    }
                }
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public override bool Equals(object obj)
        {
            object obj2 = obj as fvebfc;
            if (obj2 != null)
            {
                return Equals((fvebfc)obj2);
            }

            return fvedlp.igfdbs(0) != 0;
        }

        public override int GetHashCode()
        {
            // Combines cdbqxi with both fvecnl values and the mode through fveapm.hpxjci.
            return fveapm.hpxjci(cdbqxi, qkfjbs, qkfjbt, qkfjbu);
        }
    }
}


namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds an array of fvecnl. Unlike the other classes, its equality logic lives entirely in the
    /// fvebdp overload.
    /// </summary>
    internal sealed class fvebfd : fvebdp, IEquatable<fvebfd>
    {
        private readonly fvecnl[] _values;
        public fvebfd(fvecnl[] values)
            : this(values, (fvebde)(uint)fvedlp.igfdbs(0))
        {
        }

        public fvebfd(fvecnl[] values, fvebde flags)
            : base((fvebdk)(uint)fvedlp.igfdbs(5353), flags)
        {
            // A null array throws; otherwise the caller's array is stored without copying.
            fvecnl[] array = values ?? throw new ArgumentNullException(fvedlo.igfdbp(639263));
            _values = array;
        }

        public fvecnl[] swxevs => _values;

        public override bool Equals(fvebdp other)
        {
            // Here base.Equals runs before the type test, so a null or foreign-typed argument
            // reaches the base comparison first. Only afterwards does the cast decide whether the
            // arrays are compared.
            if (base.Equals(other))
            {
                object obj = other as fvebfd;
                if (obj != null)
                {
                    // Compares this instance's array, after fveclm.anivxm<fvecnl>, with the other
                    // instance's array.
                    return fveclm.anivwn(fveclm.anivxm<fvecnl>(swxevs), ((fvebfd)obj).swxevs);
                }
            }

            return fvedlp.igfdbs(0) != 0;
        }

        /// <summary>
        /// Delegates to the fvebdp overload, so there is no separate null or reference-identity
        /// shortcut. Those cases get whatever base.Equals and the fallback produce.
        /// </summary>
        public bool Equals(fvebfd other)
        {
            return Equals((fvebdp)other);
        }
    }
}
