using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Decoder state over a byte buffer, backed by a character lookup table.
	/// </summary>
	internal class TableDecoder : lvmxje
	{
		/// <summary>
		/// The characters the lookup table is built from.
		/// </summary>
		private static readonly string Alphabet = lvmxri.dykfqh(467494);

		/// <summary>
		/// Maps each character of <see cref="Alphabet"/> to its index.
		/// </summary>
		private static readonly byte[] DecodeTable = BuildDecodeTable();

		/// <summary>
		/// Buffer of input bytes.
		/// </summary>
		private byte[] buffer;

		/// <summary>
		/// Start position within the input buffer.
		/// </summary>
		private int start;

		/// <summary>
		/// Current position within the input buffer.
		/// </summary>
		private int current;

		/// <summary>
		/// End position of the input buffer.
		/// </summary>
		private int end;

		private int pendingBits;

		private int pendingCount;

		private const int MaxCharacter = 122;

		private const byte InvalidEntry = 255;

		/// <summary>
		/// The number of bytes between the start and the current position.
		/// </summary>
		internal override int qcewjp => current - start;

		/// <summary>
		/// Whether the current position has reached the end of the buffer.
		/// </summary>
		internal override bool qcewjq => current == end;

		/// <summary>
		/// Resets the pending state.
		/// </summary>
		internal override void xveqoq()
		{
			pendingCount = lvmxrj.dykfqh(0);
			pendingBits = lvmxrj.dykfqh(0);
		}

		/// <summary>
		/// Sets the buffer and the range to work on.
		/// </summary>
		/// <param name="array">The byte array to use.</param>
		/// <param name="offset">The start position within the array.</param>
		/// <param name="count">The number of bytes available.</param>
		internal override void xveqor(Array array, int offset, int count)
		{
			// The cast throws if the array is not a byte array, so only byte buffers can be
			// attached.
			buffer = (byte[])array;
			start = offset;
			current = offset;
			// A zero count puts current at end at once, so the end check holds before any byte is
			// read.
			end = offset + count;
		}

		/// <summary>
		/// Creates the lookup table from the alphabet.
		/// </summary>
		/// <returns>The lookup table.</returns>
		private static byte[] BuildDecodeTable()
		{
			byte[] result = new byte[lvmxrj.dykfqh(47)];
			for (int i = lvmxrj.dykfqh(0); i < result.Length; i++)
			{
				// Characters that are not in the alphabet keep this fill value.
				result[i] = (byte)lvmxrj.dykfqh(25);
			}
			// Every alphabet character must be below the table length, or building the table fails
			// when the type is first used; a repeated character keeps its last index.
			for (int i = lvmxrj.dykfqh(0); i < Alphabet.Length; i++)
			{
				result[Alphabet[i]] = (byte)i;
			}
			return result;
		}
	}
}
