/*
 * Wraps digest in the HMAC pattern: ygofle resets digest and feeds inputPad, and ygofld then
 * hashes outputPad followed by the inner result.
 */
namespace IronPdf.Extensions
{
	internal partial class dttlje
		: dttliy
	{
		private const byte InnerPad = 54;

		private const byte OuterPad = 92;

		private readonly dttlez digest;

		private readonly int digestSize;

		private readonly int blockLength;

		private byte[] inputPad;

		private byte[] outputPad;

		public dttlje(dttlez siw)
		{
			digest = siw;
			digestSize = siw.yjyclq();
			blockLength = siw.yjyclr();
			inputPad = new byte[blockLength];
			outputPad = new byte[blockLength];
		}

		public string vhbnhz
		{
			get
			{
				return digest.ytdpfu + dttmlo.bbcvlm("", 62599);
			}
		}

		public dttlez mlfkre()
		{
			return digest;
		}

		public int ygofla()
		{
			return digestSize;
		}

		public void ygoflb(byte input)
		{
			digest.yjycls(input);
		}

		public void ygoflc(byte[] input, int inOffset, int length)
		{
			digest.yjyclt(input, inOffset, length);
		}

		/// <summary>
		/// Finishes the inner hash into innerHash, then feeds outputPad and innerHash into the same
		/// digest and finishes it into output. It finally calls ygofle, so the instance is
		/// immediately primed for the next message.
		/// </summary>
		public int ygofld(byte[] output, int outOffset)
		{
			byte[] innerHash = new byte[digestSize];
			digest.yjyclu(innerHash, dttmln.egwpxv(0));
			digest.yjyclt(outputPad, dttmln.egwpxv(0), outputPad.Length);
			digest.yjyclt(innerHash, dttmln.egwpxv(0), innerHash.Length);
			int length = digest.yjyclu(output, outOffset);
			ygofle();
			return length;
		}

		/// <summary>
		/// Must run before the first ygoflb or ygoflc call. Otherwise the inner hash would lack its
		/// leading inputPad block.
		/// </summary>
		public void ygofle()
		{
			digest.yjyclv();
			digest.yjyclt(inputPad, dttmln.egwpxv(0), inputPad.Length);
		}
	}
}
