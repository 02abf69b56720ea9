/*
 * Holds a measurement tag's observer, XYZ backing, geometry, flare and illuminant, set once in the
 * constructor and exposed read-only, with value equality over these five plus the base data.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class MeasurementTagData : jydcdg, IEquatable<MeasurementTagData>
	{
		private readonly jydcda observer;

		private readonly jyddnf xyzBacking;

		private readonly jydccp geometry;

		private readonly float flare;

		private readonly jydccz illuminant;

		/// <summary>
		/// Passes jydccv.Unknown as the tag signature.
		/// </summary>
		public MeasurementTagData(jydcda observer, jyddnf xyzBacking, jydccp geometry, float flare, jydccz illuminant)
			: this(observer, xyzBacking, geometry, flare, illuminant, jydccv.Unknown)
		{
		}

		public MeasurementTagData(jydcda observer, jyddnf xyzBacking, jydccp geometry, float flare, jydccz illuminant, jydccv tagSignature)
			: base(jydcdb.Measurement, tagSignature)
		{
			this.observer = observer;
			this.xyzBacking = xyzBacking;
			this.geometry = geometry;
			this.flare = flare;
			this.illuminant = illuminant;
		}

		public jydcda Observer => observer;

		public jyddnf XyzBacking => xyzBacking;

		public jydccp Geometry => geometry;

		public float Flare => flare;

		public jydccz Illuminant => illuminant;

		/// <summary>
		/// Any jydcdg that is not a MeasurementTagData, including null, is unequal.
		/// </summary>
		public override bool Equals(jydcdg other)
		{
			MeasurementTagData entry = other as MeasurementTagData;
			if (entry == null)
			{
				return false;
			}
			return Equals(entry);
		}

		public bool Equals(MeasurementTagData other)
		{
			if (other == null)
			{
				return false;
			}
			if (ReferenceEquals(this, other))
			{
				return true;
			}
			// Flare uses float.Equals rather than ==, so two NaN flares compare equal.
			return base.Equals(other)
				&& Observer == other.Observer
				&& XyzBacking.Equals(other.XyzBacking)
				&& Geometry == other.Geometry
				&& Flare.Equals(other.Flare)
				&& Illuminant == other.Illuminant;
		}

		public override bool Equals(object obj)
		{
			MeasurementTagData entry = obj as MeasurementTagData;
			if (entry == null)
			{
				return false;
			}
			return Equals(entry);
		}

		public override int GetHashCode()
		{
			// Hashes bljhsc with the same five values that Equals compares, so equal instances
			// hash alike.
			return jydbpd.oicruw(bljhsc, Observer, XyzBacking, Geometry, Flare, Illuminant);
		}
	}
}
