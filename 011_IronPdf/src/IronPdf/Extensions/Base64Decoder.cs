/*
 * Keeps a read position within a byte range plus a pending bit accumulator, and builds a single
 * table mapping each character code to its alphabet position.
 */
namespace IronPdf.Extensions
{
	internal class Base64Decoder : jydecd
	{
		private byte[] buffer;

		private int startIndex;

		private int currentIndex;

		private int endIndex;

		private int bits;

		private int bitsFilled;

		private const int MaxValidChar = 122;

		private const byte Invalid = 255;

		internal override int emfxqo
		{
			get
			{
				return this.currentIndex - this.startIndex;
			}
		}

		internal override bool emfxqp
		{
			get
			{
				return this.currentIndex == this.endIndex;
			}
		}

		internal override void wgkvrk()
		{
			this.bitsFilled = jydelg.pobmof(0);
			this.bits = jydelg.pobmof(0);
		}

		private static byte[] BuildCharMap()
		{
			byte[] map = new byte[jydelg.pobmof(67)];
			for (int i = jydelg.pobmof(0); i < map.Length; i += jydelg.pobmof(1))
			{
				map[i] = (byte)jydelg.pobmof(25);
			}
			for (int i = jydelg.pobmof(0); i < Base64Decoder.charsBase64.Length; i += jydelg.pobmof(1))
			{
				// An alphabet character maps to its index, other codes keep the fill value, and a
				// repeated character keeps its last index.
				map[(int)Base64Decoder.charsBase64[i]] = (byte)i;
			}
			return map;
		}

		public Base64Decoder()
		{
		}

		private static readonly string charsBase64 = jydelf.pobmof(502954);

		/// <summary>
		/// Must stay below charsBase64, because static initializers run in text order and
		/// BuildCharMap reads that string.
		/// </summary>
		private static readonly byte[] mapBase64 = Base64Decoder.BuildCharMap();
	}
}
