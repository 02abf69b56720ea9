namespace IronPdf.Extensions
{
	/// <summary>
	/// Provides a hookup into the LZW decoder algorithm.
	/// </summary>
	internal partial class wwbklp
	{
		/// <summary>
		/// Holds a table of bit masks for LZW algorithm.
		/// </summary>
		private readonly int[] jcldqs;
		/// <summary>
		/// Current read position in the encoded data.
		/// </summary>
		private int jcldqt;
		/// <summary>
		/// Holds the codes that make up the LZW.
		/// </summary>
		private byte[] jcldqu;
		/// <summary>
		/// Current write position in the decoded data.
		/// </summary>
		private int jcldqv;
		/// <summary>
		/// Number of rows to process.
		/// </summary>
		private int jcldqw;
		/// <summary>
		/// Number of bits currently held in the bit buffer.
		/// </summary>
		private int jcldqx;
		/// <summary>
		/// Bit buffer holding the bits read so far.
		/// </summary>
		private int jcldqy;
		/// <summary>
		/// Predictor applied to the decoded data.
		/// </summary>
		private readonly int jcldqz;
		/// <summary>
		/// Number of components that make up the data, Length (bytes), per pixel.
		/// </summary>
		private readonly int jcldra;
		/// <summary>
		/// Holds the string table of the LZW algorithm.
		/// </summary>
		private byte[][] jcldrb;
		/// <summary>
		/// Number of codes.
		/// </summary>
		private int jcldrc;
		/// <summary>
		/// Number of bits in code.
		/// </summary>
		private int jcldrd;
		/// <summary>
		/// Will hold our decoded LZW data.
		/// </summary>
		private byte[] jcldre;
		/// <summary>
		/// Number of pixels per row.
		/// </summary>
		private readonly int jcldrf;

		/// <summary>
		/// Returns a copy of the given array with one byte appended.
		/// </summary>
		public byte[] avwl(byte[] source, byte value) {
			// Builds a new array, so the source entry, which may still sit in the string table, is
			// never changed.
			int length = source.Length;
			byte[] array = new byte[length + wwbpct.dulxbi(1)];
			System.Array.Copy(source, wwbpct.dulxbi(0), array, wwbpct.dulxbi(0), length);
			array[length] = value;
			return array;
		}

		/// <summary>
		/// Helper method for decoding a LZW stream.
		/// </summary>
		public byte[] gtcmln(byte[] data, byte[] output, int rows) {
			// Rejected before any state is reset; data needs at least two bytes here, as an
			// out-of-range index is not caught at this point.
			if (data[wwbpct.dulxbi(0)] == 0 && data[wwbpct.dulxbi(1)] == wwbpct.dulxbi(1))
			{
				throw new System.InvalidOperationException(wwbpcs.dulxbi(287597));
			}
			// Each call starts from a fresh table, so codes from an earlier stream are never
			// reused.
			avwm();
			jcldqu = data;
			jcldqw = rows;
			jcldre = output;
			jcldqt = wwbpct.dulxbi(0);
			jcldqv = wwbpct.dulxbi(0);
			jcldqy = wwbpct.dulxbi(0);
			jcldqx = wwbpct.dulxbi(0);
			int oldCode = wwbpct.dulxbi(0);
			byte[] entry;
			while (true)
			{
				int code;
				// The end code also comes back when the input runs out, so a truncated stream ends
				// the loop instead of throwing.
				if ((code = gtcmln()) == wwbpct.dulxbi(17) || jcldqv >= output.Length)
				{
					break;
				}
				// After a reset, repeated reset codes are skipped and the next code is written as
				// it is, with no new table entry.
				if (code == wwbpct.dulxbi(16))
				{
					avwm();
					code = gtcmln();
					while (code == wwbpct.dulxbi(16))
					{
						code = gtcmln();
					}
					if (code == wwbpct.dulxbi(17))
					{
						break;
					}
					// An unknown first code stops decoding quietly instead of throwing.
					if (code < wwbpct.dulxbi(0) || code >= jcldrc || code >= jcldrb.Length || jcldrb[code] == null)
					{
						break;
					}
					gtcmlo(jcldrb[code]);
					oldCode = code;
					continue;
				}
				// A known code writes its entry and adds the previous entry plus this entry's
				// first byte.
				if (code < jcldrc)
				{
					entry = jcldrb[code];
					gtcmlo(entry);
					gtcmln(jcldrb[oldCode], entry[wwbpct.dulxbi(0)]);
					oldCode = code;
					continue;
				}
				// A code equal to the table count is the entry not yet added: the previous entry
				// plus its own first byte.
				if (code > jcldrc || oldCode < wwbpct.dulxbi(0) || oldCode >= jcldrb.Length || jcldrb[oldCode] == null)
				{
					break;
				}
				entry = jcldrb[oldCode];
				entry = avwl(entry, entry[wwbpct.dulxbi(0)]);
				gtcmlo(entry);
				gtcmln(entry);
				oldCode = code;
			}
			// Each byte adds the byte one pixel before it in the same row, wrapping on byte
			// overflow.
			if (jcldqz == wwbpct.dulxbi(2))
			{
				int row = wwbpct.dulxbi(0);
				while (row < rows)
				{
					// Starts at the second pixel of the row; with jcldra 3 and jcldrf 4, row 1
					// starts at 3 * (4 + 1) = 15.
					int index = jcldra * (row * jcldrf + wwbpct.dulxbi(1));
					int column = jcldra;
					while (column < jcldrf * jcldra)
					{
						output[index] += output[index - jcldra];
						index += wwbpct.dulxbi(1);
						column += wwbpct.dulxbi(1);
					}
					row += wwbpct.dulxbi(1);
				}
			}
			return output;
		}

		/// <summary>
		/// Helper method for decoding a LZW stream.
		/// </summary>
		public int gtcmln() {
			int result;
			try
			{
				// Bits left over from the last code stay in the buffer for the next call.
				jcldqy = (jcldqy << wwbpct.dulxbi(4)) | (jcldqu[jcldqt++] & wwbpct.dulxbi(25));
				jcldqx += wwbpct.dulxbi(4);
				if (jcldqx < jcldrd)
				{
					jcldqy = (jcldqy << wwbpct.dulxbi(4)) | (jcldqu[jcldqt++] & wwbpct.dulxbi(25));
					jcldqx += wwbpct.dulxbi(4);
				}
				// Takes the jcldrd bits that come first and keeps the rest.
				result = (jcldqy >> (jcldqx - jcldrd & wwbpct.dulxbi(92))) & jcldqs[jcldrd - wwbpct.dulxbi(31)];
				jcldqx -= jcldrd;
			}
			catch (System.IndexOutOfRangeException)
			{
				result = wwbpct.dulxbi(17);
			}
			return result;
		}

		/// <summary>
		/// Helper method for decoding a LZW stream.
		/// </summary>
		public void avwm() {
			// The first entries each hold one byte equal to their index.
			jcldrb = new byte[wwbpct.dulxbi(176)][];
			for (int index = wwbpct.dulxbi(0); index < wwbpct.dulxbi(16); index += wwbpct.dulxbi(1))
			{
				jcldrb[index] = new byte[wwbpct.dulxbi(1)];
				jcldrb[index][wwbpct.dulxbi(0)] = (byte)index;
			}
			jcldrc = wwbpct.dulxbi(18);
			jcldrd = wwbpct.dulxbi(31);
		}

		/// <summary>
		/// Helper method for decoding a LZW stream.
		/// </summary>
		public void gtcmlo(byte[] entry) {
			// Output is clipped to the space left, so any extra bytes are dropped.
			int remaining = jcldre.Length - jcldqv;
			int count = ((entry.Length >= remaining) ? remaining : entry.Length);
			System.Array.Copy(entry, wwbpct.dulxbi(0), jcldre, jcldqv, count);
			jcldqv += count;
		}
	}
}
