/*
 * Holds an immutable shading result: a shading type code, a background ofowht, an extend value, an
 * opacity and an alpha. The base ofouzg gets its own type code and an offset that defaults through
 * the shorter constructor. Equality and hashing cover the same five values plus base state, so
 * equal instances hash alike.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>Function Result.</summary>
    internal sealed class FunctionResult : ofouzg, IEquatable<FunctionResult>
    {
        #region Parameters

        private readonly uint shadingType;
        private readonly ofowht background;
        private readonly uint extend;
        private readonly float opacity;
        private readonly uint alpha;

        #endregion

        #region Presets

        /// <summary>Initialize a new instance.</summary>
        /// <param name="shadingType">Shading Type.</param>
        /// <param name="background">Background.</param>
        /// <param name="extend">Extend.</param>
        /// <param name="opacity">Opacity.</param>
        /// <param name="alpha">Alpha.</param>
        public FunctionResult(uint shadingType, ofowht background, uint extend, float opacity, uint alpha) : this(shadingType, background, extend,
            opacity, alpha, (uint)ofoxdg.ryfcoj(0))
        {
            // Leave Blank.
        }

        /// <summary>Initialize a new instance.</summary>
        /// <param name="shadingType">Shading Type.</param>
        /// <param name="background">Background.</param>
        /// <param name="extend">Extend.</param>
        /// <param name="opacity">Opacity.</param>
        /// <param name="alpha">Alpha.</param>
        /// <param name="offset">Offset.</param>
        public FunctionResult(uint shadingType, ofowht background, uint extend, float opacity, uint alpha, uint offset) : base((uint)ofoxdg.ryfcoj(2200),
            offset)
        {
            // No value is checked, so any opacity, including NaN or a value outside a normal
            // range, is stored as given.
            this.shadingType = shadingType;
            this.background = background;
            this.extend = extend;
            this.opacity = opacity;
            this.alpha = alpha;
        }

        #endregion

        #region Properties

        /// <summary>Shading Type.</summary>
        public uint ShadingType
        {
            get => shadingType;
        }

        /// <summary>Background.</summary>
        public ofowht Background
        {
            get => background;
        }

        /// <summary>Extend.</summary>
        public uint Extend
        {
            get => extend;
        }

        /// <summary>Opacity.</summary>
        public float Opacity
        {
            get => opacity;
        }

        /// <summary>Alpha.</summary>
        public uint Alpha
        {
            get => alpha;
        }

        #endregion

        #region System.IEquatable<TTo>

        /// <summary>Indicates whether another Function Result.</summary>
        public override bool Equals(ofouzg other)
        {
            // Any other ofouzg subtype becomes null and compares unequal.
            return Equals(other as FunctionResult);
        }

        /// <summary>Indicates whether another Function Result.</summary>
        public bool Equals(FunctionResult other)
        {
            if (other == null)
                return ofoxdg.ryfcoj(0) != 0;
            // Reference identity short-circuits before the field-by-field comparison.
            if ((object) this == (object) other)
                return ofoxdg.ryfcoj(1) != 0;
            if (!base.Equals((ofouzg) other) || ShadingType != other.ShadingType)
                return ofoxdg.ryfcoj(0) != 0;
            if (!Background.Equals(other.Background) || Extend != other.Extend)
                return ofoxdg.ryfcoj(0) != 0;
            // float.Equals is used here, so two NaN opacities count as equal, which == would not
            // do.
            if (!Opacity.Equals(other.Opacity))
                return ofoxdg.ryfcoj(0) != 0;

            return Alpha == other.Alpha;
        }

        #endregion

        #region Contracts

        public override bool Equals(object obj)
        {
            return Equals(obj as FunctionResult);
        }

        /// <summary>
        /// Hashes the inherited jjilxg together with the five fields that Equals compares.
        /// </summary>
        public override int GetHashCode() => ofoumn.snwigq(jjilxg, ShadingType, Background, Extend, Opacity, Alpha);

        #endregion
    }
}
