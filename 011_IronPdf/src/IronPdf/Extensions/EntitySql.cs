/*
 * Two unary operations each hold a fixed Constant and pass it to the incoming Value: one through
 * CombineFirst, the other through CombineSecond. ValueSlice copies part of a Value array when it
 * is built and exposes only Count and Get over that copy.
 */
namespace IronPdf.Extensions
{
	internal class FirstConstantOperation : IUnaryOperation
	{
		protected readonly Constant constant;
		public FirstConstantOperation (Constant constant)
		{
			this.constant = constant;
		}

		public virtual Value Apply (Value value)
		{
			return value.CombineFirst (constant);
		}
	}

	internal class SecondConstantOperation : IUnaryOperation
	{
		protected readonly Constant constant;
		public SecondConstantOperation (Constant constant)
		{
			this.constant = constant;
		}

		public virtual Value Apply (Value value)
		{
			return value.CombineSecond (constant);
		}
	}

	internal class ValueSlice : IValueList
	{
		private readonly Value[] values;
		private static Value[] CopyRange (Value[] source, int offset, int length)
		{
			Value[] result = new Value[length];
			for (int i = 0; i < length; i += 1)
			{
				result [i] = source [offset + i];
			}

			return result;
		}

		public ValueSlice (Value[] source, int offset, int length)
		{
			// The copy is taken once, so later writes to source do not reach the slice; offset 2,
			// length 3 keeps source[2] through source[4].
			values = CopyRange (source, offset, length);
		}

		public virtual int Count
		{
			get
			{
				return values.Length;
			}
		}

		public virtual Value Get (int index)
		{
			// Index 0 is the first copied element, not source[0].
			return values [index];
		}
	}
}
