/*
 * Writes byte sequences to a stream based on shared state read through tswxfq.avgz(). When avhp()
 * holds, it writes leading bytes chosen by the kind from qqxjlf(), then a separator, a single
 * byte, a prefix and the content array from avhk(). When avhi() holds, it appends a closing
 * sequence and the base class's tswxfo bytes. Every fixed byte array is built once in the static
 * constructor.
 */
namespace IronPdf.Extensions
{
	internal class wwbkcr : wwbjzr
	{
		private static readonly byte[] startBytes;

		private static readonly byte[] separatorBytes;

		private static readonly byte[] kindFourBytes;

		private static readonly byte[] contentPrefixBytes;

		private static readonly byte[] closingBytes;

		private static readonly byte[] kindEightBytes;

		private static readonly byte[] kindOneBytes;

		public wwbkcr(wwbkcj owner)
			: base(owner)
		{
		}

		/// <summary>
		/// This override writes nothing, so in this class all output goes through ytfqfg.
		/// </summary>
		public override void ytfqff(System.IO.Stream stream)
		{
		}

		public virtual void ytfqfg(System.IO.Stream stream)
		{
			if (tswxfq.avgz().avhp())
			{
				int kind = tswxfq.avgz().qqxjlf();
				// The switch works on the kind minus a constant offset. Unmatched values reach
				// default, which writes two arrays for one further kind and nothing otherwise.
				switch (kind - wwbpct.dulxbi(1))
				{
				case 0:
					stream.Write(kindOneBytes, wwbpct.dulxbi(0), kindOneBytes.Length);
					break;
				case 1:
					stream.Write(startBytes, wwbpct.dulxbi(0), startBytes.Length);
					break;
				// This kind adds no leading bytes but still gets the separator and content written
				// below.
				case 2:
					break;
				case 3:
					stream.Write(kindFourBytes, wwbpct.dulxbi(0), kindFourBytes.Length);
					break;
				default:
					if (kind == wwbpct.dulxbi(4))
					{
						stream.Write(startBytes, wwbpct.dulxbi(0), startBytes.Length);
						stream.Write(kindEightBytes, wwbpct.dulxbi(0), kindEightBytes.Length);
					}
					break;
				}
				stream.Write(separatorBytes, wwbpct.dulxbi(0), separatorBytes.Length);
				stream.WriteByte((byte)wwbpct.dulxbi(102));
				stream.Write(contentPrefixBytes, wwbpct.dulxbi(0), contentPrefixBytes.Length);
				byte[] content = tswxfq.avgz().avhk();
				stream.Write(content, wwbpct.dulxbi(0), content.Length);
			}
			// The closing part is checked on its own, so it is written even when the first block
			// was skipped.
			if (!tswxfq.avgz().avhi())
			{
				return;
			}
			stream.Write(closingBytes, wwbpct.dulxbi(0), closingBytes.Length);
			stream.Write(wwbjzr.tswxfo, wwbpct.dulxbi(0), wwbjzr.tswxfo.Length);
		}

		static wwbkcr()
		{
			startBytes = wwbjwy.avcj(wwbpcs.dulxbi(311430));
			separatorBytes = wwbjwy.avcj(wwbpcs.dulxbi(311629));
			kindFourBytes = wwbjwy.avcj(wwbpcs.dulxbi(311616));
			contentPrefixBytes = wwbjwy.avcj(wwbpcs.dulxbi(311661));
			closingBytes = wwbjwy.avcj(wwbpcs.dulxbi(311654));
			kindEightBytes = wwbjwy.avcj(wwbpcs.dulxbi(311451));
			kindOneBytes = wwbjwy.avcj(wwbpcs.dulxbi(311642));
		}
	}
}
