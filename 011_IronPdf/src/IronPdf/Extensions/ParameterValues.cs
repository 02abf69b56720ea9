/*
 * Immutable set of seven float slots plus a ggahuo Kind; each public constructor fills its leading
 * slots, passes its own argument to ggakdd.aibjvo for Kind and fills the remaining slots with
 * ggakdd.ayeq(12), all chaining into the private constructor. Equality and hashing cover Kind and
 * all seven slots, so the filler slots take part as well.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class ParameterValues : IEquatable<ParameterValues>
	{
		public ParameterValues(float value1)
			: this((ggahuo)ggakdd.aibjvo(0), value1, ggakdd.ayeq(12), ggakdd.ayeq(12), ggakdd.ayeq(12), ggakdd.ayeq(12), ggakdd.ayeq(12), ggakdd.ayeq(12))
		{
		}

		public ParameterValues(float value1, float value2, float value3)
			: this((ggahuo)ggakdd.aibjvo(1), value1, value2, value3, ggakdd.ayeq(12), ggakdd.ayeq(12), ggakdd.ayeq(12), ggakdd.ayeq(12))
		{
		}

		public ParameterValues(float value1, float value2, float value3, float value4)
			: this((ggahuo)ggakdd.aibjvo(2), value1, value2, value3, value4, ggakdd.ayeq(12), ggakdd.ayeq(12), ggakdd.ayeq(12))
		{
		}

		public ParameterValues(float value1, float value2, float value3, float value4, float value5)
			: this((ggahuo)ggakdd.aibjvo(3), value1, value2, value3, value4, value5, ggakdd.ayeq(12), ggakdd.ayeq(12))
		{
		}

		public ParameterValues(float value1, float value2, float value3, float value4, float value5, float value6, float value7)
			: this((ggahuo)ggakdd.aibjvo(13), value1, value2, value3, value4, value5, value6, value7)
		{
		}

		/// <summary>
		/// Every public constructor ends here; it only copies the arguments into readonly fields,
		/// with no checks.
		/// </summary>
		private ParameterValues(ggahuo kind, float value1, float value2, float value3, float value4, float value5, float value6, float value7)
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

		public ggahuo Kind => kind;

		public float Value1 => value1;

		public float Value2 => value2;

		public float Value3 => value3;

		public float Value4 => value4;

		public float Value5 => value5;

		public float Value6 => value6;

		public float Value7 => value7;

		public bool Equals(ParameterValues other)
		{
			if (other == null)
			{
				return false;
			}
			if ((object)this == other)
			{
				return true;
			}
			// float.Equals, unlike ==, treats NaN as equal to NaN, so NaN in the same slot does
			// not by itself break equality. Example: instances from the three-value constructor
			// with (1, 2, 3) and (1, 2, 4) differ at Value3, so this returns false.
			if (Kind != other.Kind || !Value1.Equals(other.Value1) || !Value2.Equals(other.Value2) || !Value3.Equals(other.Value3) || !Value4.Equals(other.Value4) || !Value5.Equals(other.Value5) || !Value6.Equals(other.Value6))
			{
				return false;
			}
			return Value7.Equals(other.Value7);
		}

		public override bool Equals(object obj)
		{
			ParameterValues other = obj as ParameterValues;
			if (other == null)
			{
				return false;
			}
			return Equals(other);
		}

		public override int GetHashCode()
		{
			// Combines Kind with the hash of every slot through ggahha.fhybhb, covering the same
			// fields that Equals compares.
			return ggahha.fhybhb(Kind, Value1.GetHashCode(), Value2.GetHashCode(), Value3.GetHashCode(), Value4.GetHashCode(), Value5.GetHashCode(), Value6.GetHashCode(), Value7.GetHashCode());
		}

		private readonly ggahuo kind;

		private readonly float value1;

		private readonly float value2;

		private readonly float value3;

		private readonly float value4;

		private readonly float value5;

		private readonly float value6;

		private readonly float value7;
	}
}
