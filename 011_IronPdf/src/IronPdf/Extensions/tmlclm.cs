/*
 * Holds five read-only style values on top of the tmlcks base: a tmlckm kind, a tmlduo colour, a
 * tmlckb fill mode, a float thickness and a tmlckl outline kind. Each value is exposed through a
 * getter-only property. Equality first defers to the base comparison, then compares the five
 * values in field order and stops at the first difference. GetHashCode passes bvkcsw and the same
 * five values to tmlbwp.ufyape.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class tmlclm : tmlcks, IEquatable<tmlclm>
    {
        readonly tmlckm styleKind;

        readonly tmlduo fontColor;

        readonly tmlckb fillMode;

        readonly float outlineThickness;

        readonly tmlckl outlineKind;

        /// <summary>
        /// Chains to the full constructor and supplies default(tmlckh) as the origin.
        /// </summary>
        public tmlclm(tmlckm styleKind, tmlduo fontColor, tmlckb fillMode, float outlineThickness, tmlckl outlineKind) : this(styleKind, fontColor, fillMode, outlineThickness, outlineKind, default(tmlckh))
        {
        }

        /// <summary>
        /// The base kind is tmless.cilcdv(5224) cast to tmlckn, the same for every instance of this
        /// class; none of the five arguments is validated.
        /// </summary>
        public tmlclm(tmlckm styleKind, tmlduo fontColor, tmlckb fillMode, float outlineThickness, tmlckl outlineKind, tmlckh origin) : base((tmlckn)tmless.cilcdv(5224), origin)
        {
            this.styleKind = styleKind;
            this.fontColor = fontColor;
            this.fillMode = fillMode;
            this.outlineThickness = outlineThickness;
            this.outlineKind = outlineKind;
        }

        public tmlckm mybhfv
        {
            get
            {
                return styleKind;
            }
        }

        public tmlduo mybhfw
        {
            get
            {
                return fontColor;
            }
        }

        public tmlckb mybhfx
        {
            get
            {
                return fillMode;
            }
        }

        public float mybhfy
        {
            get
            {
                return outlineThickness;
            }
        }

        public tmlckl mybhfz
        {
            get
            {
                return outlineKind;
            }
        }

        /// <summary>
        /// Handles calls where the argument's static type is tmlcks; a null or another tmlcks
        /// subclass fails the as-cast and returns false without reaching the typed Equals.
        /// </summary>
        public override bool Equals(tmlcks other)
        {
            tmlclm otherTextStyle = other as tmlclm;
            return otherTextStyle != null && Equals(otherTextStyle);
        }

        public bool Equals(tmlclm other)
        {
            if (other == null)
            {
                return false;
            }

            // Reference shortcut: an instance equals itself without walking the fields.
            if ((object)this == (object)other)
            {
                return true;
            }

            if (!base.Equals(other))
            {
                return false;
            }

            if (mybhfv != other.mybhfv)
            {
                return false;
            }

            tmlduo ownFontColor = mybhfw;
            if (!ownFontColor.Equals(other.mybhfw))
            {
                return false;
            }

            if (mybhfx != other.mybhfx)
            {
                return false;
            }

            // float.Equals is used rather than ==, so a NaN thickness equals another NaN and the
            // instance still equals itself; 0f and -0f also compare equal.
            float ownOutlineThickness = mybhfy;
            if (!ownOutlineThickness.Equals(other.mybhfy))
            {
                return false;
            }

            return mybhfz == other.mybhfz;
        }

        public override bool Equals(object obj)
        {
            tmlclm otherTextStyle = obj as tmlclm;
            return otherTextStyle != null && Equals(otherTextStyle);
        }

        public override int GetHashCode()
        {
            return tmlbwp.ufyape<tmlckn, tmlckm, tmlduo, tmlckb, float, tmlckl>(bvkcsw, mybhfv, mybhfw, mybhfx, mybhfy, mybhfz);
        }
    }
}
