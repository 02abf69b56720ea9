/*
 * StringPairSequence is a ubenak that holds exactly two ubencn values, built either from two
 * strings or from a two-element ubenat, and turned back into a ubenco of the two by yymapv.
 * GetInstance returns an existing instance unchanged, converts any other non-null object, and
 * returns null for null.
 */
using System;

namespace IronPdf.Extensions
{
	internal class StringPairSequence : ubenak
	{
		public StringPairSequence(string first, string second)
		{
			this.first = new ubencn(first);
			this.second = new ubencn(second);
		}

		private StringPairSequence(ubenat sequence)
		{
			// Any element count other than two is rejected before either element is read.
			if (sequence.tprbft != 2)
			{
				throw new ArgumentException(ubepdf.movqyv("", 63588), ubepdf.movqyv("", 61882));
			}
			this.first = ubencn.ljdkph(sequence[0]);
			this.second = ubencn.ljdkph(sequence[1]);
		}

		public static StringPairSequence GetInstance(object obj)
		{
			StringPairSequence pair;
			if ((pair = (obj as StringPairSequence)) != null)
			{
				return pair;
			}
			if (obj != null)
			{
				return new StringPairSequence(ubenat.pfiwpv(obj));
			}
			return null;
		}

		public virtual string GetFirst()
		{
			return this.first.yrxujk();
		}

		public virtual string GetSecond()
		{
			return this.second.yrxujk();
		}

		public override ubenap yymapv()
		{
			// first goes at index 0 and second at index 1, the same order the private constructor
			// reads them back in.
			ubenak[] array = new ubenak[2];
			array[0] = this.first;
			array[1] = this.second;
			return new ubenco(array);
		}

		private ubencn first = default(ubencn);

		private ubencn second = default(ubencn);
	}
}
