/*
 * Computes table-driven, CRC-style checksums over a byte array, or over both bytes of each
 * character of a string. Each starts from all ones and complements the final value. Instances also
 * hold one settable 32-bit value.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class esysxv
	{
		private uint asapsm;

		private static uint[] asapsn;

		internal uint yxusit
		{
			get
			{
				return asapsm;
			}
			set
			{
				asapsm = value;
			}
		}

		public static uint fjdygh(byte[] data)
		{
			uint crc = uint.MaxValue;
			int index = data.Length;
			while (index > esyylg.vnctql(0))
			{
				index -= esyylg.vnctql(2);
				crc = fjdygl(data[index], crc);
			}
			return ~crc;
		}

		public static uint fjdygi(string text)
		{
			uint crc = uint.MaxValue;
			int index = text.Length;
			while (index > esyylg.vnctql(0))
			{
				index -= esyylg.vnctql(2);
				char character = text[index];
				// The high byte is fed in before the low byte, so the result depends on that byte
				// order within each character.
				byte lowByte = (byte)(character & esyylg.vnctql(27));
				crc = fjdygl((byte)(character >> esyylg.vnctql(7)), crc);
				crc = fjdygl(lowByte, crc);
			}
			return ~crc;
		}

		internal uint fjdygj(int value)
		{
			return fjdygk((ushort)value);
		}

		private static uint fjdygl(byte value, uint crc)
		{
			// A masked (crc XOR byte) selects the table entry, which is then XOR-ed with the
			// shifted crc.
			return asapsn[((int)crc ^ value) & esyylg.vnctql(27)] ^ (crc >> esyylg.vnctql(7));
		}
	}
}
