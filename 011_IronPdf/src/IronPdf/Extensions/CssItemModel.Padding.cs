/*
 * Stores a kind tag plus seven floats, where the kind records which public constructor built the
 * instance: the one with one, three, four, five or seven supplied values. Every public constructor
 * passes through the private one, which fills the slots it was not given with the same igfdbu(1)
 * filler. Equality and hashing both cover the kind and all seven floats, so they agree with each
 * other for use as dictionary or set keys.
 */
using System;
using IronPdf;
namespace IronPdf.Extensions
{
    internal sealed class fvebcn : System.IEquatable<fvebcn>
    {
        private readonly fvebda kind;
        private readonly float value1;
        private readonly float value2;
        private readonly float value3;
        private readonly float value4;
        private readonly float value5;
        private readonly float value6;
        private readonly float value7;

        public fvebda vhafwp
        {
            get
            {
                return kind;
            }
        }

        public float vhafwq
        {
            get
            {
                return value1;
            }
        }

        public float vhafwr
        {
            get
            {
                return value2;
            }
        }

        public float vhafws
        {
            get
            {
                return value3;
            }
        }

        public float vhafwt
        {
            get
            {
                return value4;
            }
        }

        public float vhafwu
        {
            get
            {
                return value5;
            }
        }

        public float vhafwv
        {
            get
            {
                return value6;
            }
        }

        public float vhafww
        {
            get
            {
                return value7;
            }
        }

        /// <summary>
        /// Each public overload passes its own kind. Instances built with different argument counts
        /// therefore never compare equal, even when their numbers match: fvebcn(2) differs from
        /// fvebcn(2, f, f) when f equals the filler.
        /// </summary>
        public fvebcn(float value1)
            : this((fvebda)fvedlp.igfdbs(0), value1, fvedlp.igfdbu(1), fvedlp.igfdbu(1), fvedlp.igfdbu(1), fvedlp.igfdbu(1), fvedlp.igfdbu(1), fvedlp.igfdbu(1))
        {
        }

        public fvebcn(float value1, float value2, float value3)
            : this((fvebda)fvedlp.igfdbs(1), value1, value2, value3, fvedlp.igfdbu(1), fvedlp.igfdbu(1), fvedlp.igfdbu(1), fvedlp.igfdbu(1))
        {
        }

        public fvebcn(float value1, float value2, float value3, float value4)
            : this((fvebda)fvedlp.igfdbs(2), value1, value2, value3, value4, fvedlp.igfdbu(1), fvedlp.igfdbu(1), fvedlp.igfdbu(1))
        {
        }

        public fvebcn(float value1, float value2, float value3, float value4, float value5)
            : this((fvebda)fvedlp.igfdbs(3), value1, value2, value3, value4, value5, fvedlp.igfdbu(1), fvedlp.igfdbu(1))
        {
        }

        /// <summary>
        /// Supplies every slot, so this overload uses no filler.
        /// </summary>
        public fvebcn(float value1, float value2, float value3, float value4, float value5, float value6, float value7)
            : this((fvebda)fvedlp.igfdbs(13), value1, value2, value3, value4, value5, value6, value7)
        {
        }

        private fvebcn(fvebda kind, float value1, float value2, float value3, float value4, float value5, float value6, float value7)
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

        public bool Equals(fvebcn other)
        {
            if ((object)other == null)
            {
                return fvedlp.igfdbs(0) != 0;
            }
            if ((object)this == (object)other)
            {
                return fvedlp.igfdbs(1) != 0;
            }
            // The kind is compared before the floats, so instances built by different constructors
            // fail without checking any value.
            if (vhafwp != other.vhafwp)
            {
                return fvedlp.igfdbs(0) != 0;
            }
            // float.Equals, unlike ==, counts NaN as equal to NaN. This keeps the method reflexive
            // and matches the float hash codes that GetHashCode combines.
            return vhafwq.Equals(other.vhafwq)
                && vhafwr.Equals(other.vhafwr)
                && vhafws.Equals(other.vhafws)
                && vhafwt.Equals(other.vhafwt)
                && vhafwu.Equals(other.vhafwu)
                && vhafwv.Equals(other.vhafwv)
                && vhafww.Equals(other.vhafww);
        }

        public override int GetHashCode()
        {
            // Hashes the same eight inputs that Equals compares, so equal instances produce equal
            // hashes.
            return fveapm.hpxjcm<fvebda, int, int, int, int, int, int, int>(vhafwp, vhafwq.GetHashCode(), vhafwr.GetHashCode(),
                vhafws.GetHashCode(), vhafwt.GetHashCode(),
                vhafwu.GetHashCode(), vhafwv.GetHashCode(), vhafww.GetHashCode());
        }
        public override bool Equals(object obj)
        {
            // Any argument that is not an fvebcn, including null, falls through to the fallback
            // result below.
            fvebcn padding = obj as fvebcn;
            if (padding != null)
            {
                return Equals(padding);
            }
            return fvedlp.igfdbs(0) != 0;
        }
    }
}
