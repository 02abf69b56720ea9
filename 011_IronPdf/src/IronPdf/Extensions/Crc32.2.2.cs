/*
 * Keeps a running table-driven checksum: crc starts with all bits set, Update folds each value in
 * by shift, XOR and a lookup in Table, and GetValue returns its complement.
 */
namespace IronPdf.Extensions
{
	internal sealed class Crc32
	{
		/// <summary>
		/// Update indexes this shared array, so it must be filled first.
		/// </summary>
		public static int[] Table;

		internal int crc;

		public Crc32()
		{
			Reset();
		}

		internal void Reset()
		{
			crc = -1;
		}

		internal int GetValue()
		{
			return ~crc;
		}

		internal int GetRawValue()
		{
			return crc;
		}

		internal void SetRawValue(int value)
		{
			crc = value;
		}

		internal void Update(int value)
		{
			int index = crc >> seyvvw.vgnykc(82) ^ value;
			if (index < seyvvw.vgnykc(0))
			{
				index = seyvvw.vgnykc(19) + index;
			}
			crc = (crc << seyvvw.vgnykc(8)) ^ Table[index];
		}
	}
}
