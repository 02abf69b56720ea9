/*
 * Models an fvebck item as an fvebcx kind plus six floats, and fvebcm pairs a float array with an
 * fvebck array. fvebcl equality runs in layers: first the base check on null, reference and fvebcu
 * kind, then a runtime type test, then itemKind, then each float. fvebcm checks the lengths of its
 * two arrays against each other at construction, and its equality compares the values before the
 * items.
 */
using System;
using IronPdf;
namespace IronPdf.Extensions
{
    internal sealed class fvebcl : fvebck, System.IEquatable<fvebcl>
    {
        private readonly fvebcx itemKind;
        private readonly float value1;
        private readonly float value2;
        private readonly float value3;
        private readonly float value4;
        private readonly float value5;
        private readonly float value6;

        public fvebcx hhtoke
        {
            get
            {
                return itemKind;
            }
        }

        public float hhtokf
        {
            get
            {
                return value1;
            }
        }

        public float hhtokg
        {
            get
            {
                return value2;
            }
        }

        public float hhtokh
        {
            get
            {
                return value3;
            }
        }

        public float hhtoki
        {
            get
            {
                return value4;
            }
        }

        public float hhtokj
        {
            get
            {
                return value5;
            }
        }

        public float hhtokk
        {
            get
            {
                return value6;
            }
        }

        /// <summary>
        /// Every instance passes the same base kind, so for two fvebcl objects the base check only
        /// rules out null; itemKind and the six floats are what tell them apart.
        /// </summary>
        public fvebcl(fvebcx itemKind, float value1, float value2, float value3, float value4, float value5, float value6)
            : base((fvebcu)(fvedlp.igfdbs(5342)))
        {
            this.itemKind = itemKind;
            this.value1 = value1;
            this.value2 = value2;
            this.value3 = value3;
            this.value4 = value4;
            this.value5 = value5;
            this.value6 = value6;
        }

        public override bool Equals(fvebck other)
        {
            if (!base.Equals(other))
            {
                return fvedlp.igfdbs(0) != 0;
            }
            // The base check compares only kinds, so another fvebck subclass with the same kind
            // gets this far and is turned away by this type test.
            fvebcl media = other as fvebcl;
            if (media == null)
            {
                return fvedlp.igfdbs(0) != 0;
            }
            if (hhtoke != media.hhtoke)
            {
                return fvedlp.igfdbs(0) != 0;
            }
            // Uses == on floats, which treats NaN as unequal to everything and treats 0 and -0 as
            // equal.
            return hhtokf == media.hhtokf
                && hhtokg == media.hhtokg
                && hhtokh == media.hhtokh
                && hhtoki == media.hhtoki
                && hhtokj == media.hhtokj
                && hhtokk == media.hhtokk;
        }

        public bool Equals(fvebcl other)
        {
            // The cast makes overload resolution pick the virtual Equals(fvebck) above. Without
            // it, this method would call itself with no end.
            return Equals((fvebck)other);
        }
    }
    internal sealed class fvebcm : System.IEquatable<fvebcm>
    {
        private readonly float[] values;
        private readonly fvebck[] items;
        public float[] gddtkv { get { return values; } }
        public fvebck[] gddtkw { get { return items; } }
        public fvebcm(float[] values, fvebck[] items)
        {
            fveapp.tupedx<float[]>(values, fvedlo.igfdbp(654710));
            this.values = values;
            this.items = items;
            // Ties values.Length to items.Length. Because items is read here, before its own check
            // on the next line, a null items array fails at this dereference.
            fveapp.tupeee(values.Length == items.Length - fvedlp.igfdbs(1), fvedlo.igfdbp(654658), fvedlo.igfdbp(654677));
            fveapp.tupedx<fvebck[]>(items, fvedlo.igfdbp(654614));
        }
        public bool Equals(fvebcm other)
        {
            if ((object)other == null)
            {
                return fvedlp.igfdbs(0) != 0;
            }
            if ((object)this == (object)other)
            {
                return fvedlp.igfdbs(1) != 0;
            }
            // The value arrays are compared first, and a mismatch returns before the item arrays
            // are examined.
            if (!fveclm.anivwn<float>(fveclm.anivxm<float>(gddtkv), (fveclo<float>)other.gddtkv))
            {
                return fvedlp.igfdbs(0) != 0;
            }
            return fveclm.anivwn<fvebck>(fveclm.anivxm<fvebck>(gddtkw), (fveclo<fvebck>)other.gddtkw);
        }
    }
}
