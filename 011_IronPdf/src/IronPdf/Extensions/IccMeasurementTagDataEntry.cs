/*
 * Stores the measurement conditions of an ICC measurement tag: standard observer, XYZ backing,
 * measurement geometry, flare and illuminant. The constructor sets them and nothing changes them
 * afterwards. The shorter constructor passes IccProfileTag.Unknown as the tag signature. The
 * object and base-typed Equals overloads forward to the typed one, which checks the base entry and
 * then each of the five values. GetHashCode combines Signature with those same five values.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
namespace IronPdf.Extensions
{
	internal sealed class IccMeasurementTagDataEntry : IccTagDataEntry, IEquatable<IccMeasurementTagDataEntry>
	{
		private readonly IccStandardObserver observer;

		private readonly Vector3 xyzBacking;

		private readonly IccMeasurementGeometry geometry;

		private readonly float flare;

		private readonly IccStandardIlluminant illuminant;

		public IccMeasurementTagDataEntry(IccStandardObserver observer, Vector3 xyzBacking, IccMeasurementGeometry geometry, float flare, IccStandardIlluminant illuminant)
			: this(observer, xyzBacking, geometry, flare, illuminant, IccProfileTag.Unknown)
		{
		}

		public IccMeasurementTagDataEntry(IccStandardObserver observer, Vector3 xyzBacking, IccMeasurementGeometry geometry, float flare, IccStandardIlluminant illuminant, IccProfileTag tagSignature)
			: base(IccTypeSignature.Measurement, tagSignature)
		{
			this.observer = observer;
			this.xyzBacking = xyzBacking;
			this.geometry = geometry;
			this.flare = flare;
			this.illuminant = illuminant;
		}

		public IccStandardObserver Observer => observer;

		public Vector3 XyzBacking => xyzBacking;

		public IccMeasurementGeometry Geometry => geometry;

		public float Flare => flare;

		public IccStandardIlluminant Illuminant => illuminant;

		public override bool Equals(IccTagDataEntry other)
		{
			if (other as IccMeasurementTagDataEntry != null)
			{
				return Equals((IccMeasurementTagDataEntry)other);
			}
			return false;
		}

		public bool Equals(IccMeasurementTagDataEntry other)
		{
			if (other == null)
			{
				return false;
			}
			if (this == other)
			{
				return true;
			}
			// The enum and vector comparisons run first, and any mismatch ends the check.
			if (!base.Equals(other) || Observer != other.Observer || !XyzBacking.Equals(other.XyzBacking) || Geometry != other.Geometry)
			{
				return false;
			}
			float left = Flare;
			float right = other.Flare;
			// float.Equals is used rather than == so that two NaN flare values compare equal.
			if (!left.Equals(right) || Illuminant != other.Illuminant)
			{
				return false;
			}
			return true;
		}

		public override bool Equals(object obj)
		{
			if (obj as IccMeasurementTagDataEntry != null)
			{
				return Equals((IccMeasurementTagDataEntry)obj);
			}
			return false;
		}

		public override int GetHashCode()
		{
			return HashHelper.Combine(Signature, Observer, XyzBacking, Geometry, Flare, Illuminant);
		}
	}
}
