/*
 * Holds three ints as an immutable value compared field by field. It declares no operators and no
 * hash of its own, and ToString joins the fields with a separator string.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	[global::lvmvan]
	internal struct IntTriple : IEquatable<IntTriple>
	{
		private readonly int first;

		private readonly int second;

		private readonly int third;

		public int First
		{
			[global::lvmvan]
			get
			{
				return first;
			}
		}

		public int Second
		{
			[global::lvmvan]
			get
			{
				return second;
			}
		}

		public int Third
		{
			[global::lvmvan]
			get
			{
				return third;
			}
		}

		public IntTriple(int firstValue, int secondValue, int thirdValue)
		{
			first = firstValue;
			second = secondValue;
			third = thirdValue;
		}

		public bool Equals(IntTriple other)
		{
			if (First == other.First && Second == other.Second)
			{
				return Third == other.Third;
			}
			return false;
		}

		public override string ToString()
		{
			// The array length and the slot indices all come from lvmxrj.dykfqh, and string.Join
			// writes every slot in order with the separator between neighbours.
			string separator = lvmxri.dykfqh(408261);
			object[] values = new object[lvmxrj.dykfqh(18)];
			values[lvmxrj.dykfqh(0)] = First;
			values[lvmxrj.dykfqh(1)] = Second;
			values[lvmxrj.dykfqh(7)] = Third;
			return string.Join(separator, values);
		}
	}
}
