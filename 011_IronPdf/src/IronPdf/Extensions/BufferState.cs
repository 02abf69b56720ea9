namespace IronPdf.Extensions
{
	internal sealed class BufferState
	{
		private int inputPosition;
		internal int InputPosition
		{
			get
			{
				return inputPosition;
			}
			set
			{
				inputPosition = value & curcik.emplcv(26);
			}
		}

		private int outputPosition;
		internal int OutputPosition
		{
			get
			{
				return outputPosition;
			}
			set
			{
				outputPosition = value & curcik.emplcv(26);
			}
		}
		internal curbzw Source
		{
			set
			{
				OutputPosition = value.ywabah;
				InputPosition = value.ywabag;
				SetLength(value.jmpurk());
			}
		}

		/// <summary>
		/// Moves the output position forward by the given count, wrapped by the position mask
		/// </summary>
		/// <param name="count"></param>
		public void AdvanceOutput(int count)
		{
			outputPosition = outputPosition + count & curcik.emplcv(26);
		}

		/// <summary>
		/// Moves the output position back by the given count, wrapped by the position mask
		/// </summary>
		/// <param name="count"></param>
		public void RewindOutput(int count)
		{
			outputPosition = outputPosition - count & curcik.emplcv(26);
		}

		private int length;
		public int GetLength()
		{
			return length;
		}

		/// <summary>
		/// Sets the length
		/// </summary>
		/// <param name="source"></param>
		public void SetLength(curbzq source)
		{
			SetLength(source.mnxnaw);
		}

		/// <summary>
		/// Sets the length
		/// </summary>
		/// <param name="value"></param>
		public void SetLength(int value)
		{
			length = value;
		}
		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append(curcin.empldf("", 62837));
			stringBuilder.Append(curcin.empldf("", 58835));
			stringBuilder.Append(InputPosition);
			stringBuilder.Append(curcin.empldf("", 61968));
			stringBuilder.Append(OutputPosition);
			stringBuilder.Append(curcin.empldf("", 57718));
			stringBuilder.Append(GetLength());
			stringBuilder.Append(curcin.empldf("", 60418));
			return stringBuilder.ToString();
		}
	}
}
