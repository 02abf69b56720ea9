/*
 * Holds three implementations of one digest contract. Md5Digest follows the MD5 round structure:
 * words go into wordBuffer through yqihec, yqiheb compresses a full buffer into the chaining
 * values H1..H4, and yqihed pads with the message bit length before the last block.
 * DelegatingDigest forwards every call to a wrapped digest. NullDigest does no hashing at all. It
 * collects the raw input bytes and hands them back as its output.
 */
namespace IronPdf.Extensions
{
	internal partial class Md5Digest
		: lvmrtf
	{
		private const int BLOCK_SIZE = 16;

		/// <summary>
		/// Rotation counts for round 1. Each round has its own group of four, and step k of a round
		/// uses the ((k mod 4)+1)th value of that group.
		/// </summary>
		private static readonly int S11;
		private static readonly int S12;
		private static readonly int S13;
		private static readonly int S14;

		private static readonly int S21;
		private static readonly int S22;
		private static readonly int S23;
		private static readonly int S24;

		private static readonly int S31;
		private static readonly int S32;
		private static readonly int S33;
		private static readonly int S34;

		private static readonly int S41;
		private static readonly int S42;
		private static readonly int S43;
		private static readonly int S44;

		/// <summary>
		/// Chaining values. yqiheb reads them at the start of each block and adds the block result
		/// back into them. yqihdv resets them to their starting constants.
		/// </summary>
		private uint
			H1, H2, H3, H4;         // IV's

		/// <summary>
		/// Number of words stored in wordBuffer since the last compression. yqihec advances it and
		/// yqiheb sets it back to zero.
		/// </summary>
		private int xOff;  // Index in word buffer

		/// <summary>
		/// Sized by the same table entry that yqihdw returns, so one full buffer is exactly one
		/// block of words.
		/// </summary>
		private uint[]  wordBuffer = new uint[lvmxrj.dykfqh(35)]; // Buffer of words to be hashed

		public Md5Digest()
		{
			// Resets the state so that H1..H4, xOff and the buffer start from their initial
			// values.
			yqihdv();
		}

		public Md5Digest(Md5Digest tO)
			: base(tO)
		{
			// State copying from the source digest is left to lfbtqm. yqihdu relies on this
			// constructor to clone.
			lfbtqm(tO);
		}

		public override string ycjxmf
		{
			get { return lvmxri.dykfqh(167693); }
		}

		public override int yqihdw()
		{
			return lvmxrj.dykfqh(35);
		}

		/// <summary>
		/// Reads one word from input at inOff using lvmrbz.auni and appends it to the buffer. When
		/// the buffer becomes full, the block is compressed at once, so xOff never stays at the
		/// full count between calls.
		/// </summary>
		internal override void yqihec(
			byte[] input,
			int inOff)
		{
			wordBuffer[xOff] = lvmrbz.auni(input, inOff);

			if (++xOff == lvmxrj.dykfqh(35))
			{
				yqiheb();
			}
		}

		internal override void yqihed(
			long bitLength)
		{
			// If the words already stored reach past the slot reserved for the length, there is no
			// room for the length in this block. The block is compressed first and the length goes
			// into a fresh one.
			if (xOff > lvmxrj.dykfqh(81))
			{
				// When xOff sits exactly on the high-length slot, that slot has not been written,
				// so it is zeroed before compressing.
				if (xOff == lvmxrj.dykfqh(61))
				{
					wordBuffer[lvmxrj.dykfqh(61)] = (uint)lvmxrj.dykfqh(0);
				}

				yqiheb();
			}

			// Zeroes every slot from the current position up to the low-length slot, so stale
			// words from an earlier block never leak into the padding.
			for (int i = xOff; i < lvmxrj.dykfqh(81); i += lvmxrj.dykfqh(1))
			{
				wordBuffer[i] = (uint)lvmxrj.dykfqh(0);
			}

			// The cast keeps only the low 32 bits of the length.
			wordBuffer[lvmxrj.dykfqh(81)] = (uint)bitLength;
			// Casting to ulong first makes the shift logical, so a negative long puts no sign bits
			// into the high word. This method writes the length but does not call yqiheb.
			wordBuffer[lvmxrj.dykfqh(61)] = (uint)((ulong)bitLength >> lvmxrj.dykfqh(36));
		}

		public override void yqihdv()
		{
			// The base reset runs before the local state is reinitialised.
			base.yqihdv();

			H1 = (uint)lvmxrj.dykfqh(779);
			H2 = (uint)lvmxrj.dykfqh(780);
			H3 = (uint)lvmxrj.dykfqh(781);
			H4 = (uint)lvmxrj.dykfqh(782);

			xOff = lvmxrj.dykfqh(0);

			for (int i = lvmxrj.dykfqh(0); i != wordBuffer.Length; i += lvmxrj.dykfqh(1))
			{
				wordBuffer[i] = (uint)lvmxrj.dykfqh(0);
			}
		}

		/*
		 * rotate int x left n bits.
		 */
		private static uint
			RotateLeft(
			uint x,
			int n)
		{
			// A uint shift drops the bits that overflow. For example, x=0x80000001 with n=1 gives
			// 0x00000002 | 0x00000001 = 0x00000003. With n=0 the shift count 32 is masked to 0 and
			// x comes back unchanged.
			return (x << n) | (x >> (32 - n));
		}

		/*
		 * F, G, H and I are the basic MD5 functions.
		 */
		private static uint
			F(
			uint x,
			uint y,
			uint z)
		{
			// Bitwise select: each result bit comes from y where x has a 1 and from z where x has
			// a 0.
			return (x & y) | (~x & z);
		}

		private static uint
			G(
			uint x,
			uint y,
			uint z)
		{
			// Bitwise select driven by z: x where z is 1, y where z is 0.
			return (x & z) | (y & ~z);
		}

		private static uint
			H(
			uint x,
			uint y,
			uint z)
		{
			// Bitwise parity of the three inputs.
			return x ^ y ^ z;
		}

		private static uint
			I(
			uint x,
			uint y,
			uint z)
		{
			// Mixes y with x OR the complement of z. Unlike F and G, it is not a select.
			return y ^ (x | ~z);
		}

		/// <summary>
		/// Compresses the 16 words in wordBuffer into H1..H4. Each step adds a round function, one
		/// message word and a table constant to a register, rotates the sum, and then adds the
		/// neighbouring register. The four rounds read the words in different index orders.
		/// </summary>
		internal override void
			yqiheb()
		{
			uint a, b, c, d;

			// Works on local copies, so the chaining values keep their pre-block values until the
			// feed-forward below.
			a = H1;
			b = H2;
			c = H3;
			d = H4;

			//
			// Round 1 - F cycle, 16 times.
			//
			a = RotateLeft(a + F(b, c, d) + wordBuffer[lvmxrj.dykfqh(0)] + (uint)lvmxrj.dykfqh(783), S11) + b;
			d = RotateLeft(d + F(a, b, c) + wordBuffer[lvmxrj.dykfqh(1)] + (uint)lvmxrj.dykfqh(784), S12) + a;
			c = RotateLeft(c + F(d, a, b) + wordBuffer[lvmxrj.dykfqh(7)] + (uint)lvmxrj.dykfqh(785), S13) + d;
			b = RotateLeft(b + F(c, d, a) + wordBuffer[lvmxrj.dykfqh(18)] + (uint)lvmxrj.dykfqh(786), S14) + c;
			a = RotateLeft(a + F(b, c, d) + wordBuffer[lvmxrj.dykfqh(8)] + (uint)lvmxrj.dykfqh(787), S11) + b;
			d = RotateLeft(d + F(a, b, c) + wordBuffer[lvmxrj.dykfqh(32)] + (uint)lvmxrj.dykfqh(788), S12) + a;
			c = RotateLeft(c + F(d, a, b) + wordBuffer[lvmxrj.dykfqh(30)] + (uint)lvmxrj.dykfqh(789), S13) + d;
			b = RotateLeft(b + F(c, d, a) + wordBuffer[lvmxrj.dykfqh(31)] + (uint)lvmxrj.dykfqh(790), S14) + c;
			a = RotateLeft(a + F(b, c, d) + wordBuffer[lvmxrj.dykfqh(2)] + (uint)lvmxrj.dykfqh(791), S11) + b;
			d = RotateLeft(d + F(a, b, c) + wordBuffer[lvmxrj.dykfqh(29)] + (uint)lvmxrj.dykfqh(792), S12) + a;
			c = RotateLeft(c + F(d, a, b) + wordBuffer[lvmxrj.dykfqh(13)] + (uint)lvmxrj.dykfqh(793), S13) + d;
			b = RotateLeft(b + F(c, d, a) + wordBuffer[lvmxrj.dykfqh(78)] + (uint)lvmxrj.dykfqh(794), S14) + c;
			a = RotateLeft(a + F(b, c, d) + wordBuffer[lvmxrj.dykfqh(79)] + (uint)lvmxrj.dykfqh(795), S11) + b;
			d = RotateLeft(d + F(a, b, c) + wordBuffer[lvmxrj.dykfqh(80)] + (uint)lvmxrj.dykfqh(796), S12) + a;
			c = RotateLeft(c + F(d, a, b) + wordBuffer[lvmxrj.dykfqh(81)] + (uint)lvmxrj.dykfqh(797), S13) + d;
			b = RotateLeft(b + F(c, d, a) + wordBuffer[lvmxrj.dykfqh(61)] + (uint)lvmxrj.dykfqh(798), S14) + c;

			//
			// Round 2 - G cycle, 16 times.
			//
			a = RotateLeft(a + G(b, c, d) + wordBuffer[lvmxrj.dykfqh(1)] + (uint)lvmxrj.dykfqh(799), S21) + b;
			d = RotateLeft(d + G(a, b, c) + wordBuffer[lvmxrj.dykfqh(30)] + (uint)lvmxrj.dykfqh(800), S22) + a;
			c = RotateLeft(c + G(d, a, b) + wordBuffer[lvmxrj.dykfqh(78)] + (uint)lvmxrj.dykfqh(801), S23) + d;
			b = RotateLeft(b + G(c, d, a) + wordBuffer[lvmxrj.dykfqh(0)] + (uint)lvmxrj.dykfqh(802), S24) + c;
			a = RotateLeft(a + G(b, c, d) + wordBuffer[lvmxrj.dykfqh(32)] + (uint)lvmxrj.dykfqh(803), S21) + b;
			d = RotateLeft(d + G(a, b, c) + wordBuffer[lvmxrj.dykfqh(13)] + (uint)lvmxrj.dykfqh(804), S22) + a;
			c = RotateLeft(c + G(d, a, b) + wordBuffer[lvmxrj.dykfqh(61)] + (uint)lvmxrj.dykfqh(805), S23) + d;
			b = RotateLeft(b + G(c, d, a) + wordBuffer[lvmxrj.dykfqh(8)] + (uint)lvmxrj.dykfqh(806), S24) + c;
			a = RotateLeft(a + G(b, c, d) + wordBuffer[lvmxrj.dykfqh(29)] + (uint)lvmxrj.dykfqh(807), S21) + b;
			d = RotateLeft(d + G(a, b, c) + wordBuffer[lvmxrj.dykfqh(81)] + (uint)lvmxrj.dykfqh(808), S22) + a;
			c = RotateLeft(c + G(d, a, b) + wordBuffer[lvmxrj.dykfqh(18)] + (uint)lvmxrj.dykfqh(809), S23) + d;
			b = RotateLeft(b + G(c, d, a) + wordBuffer[lvmxrj.dykfqh(2)] + (uint)lvmxrj.dykfqh(810), S24) + c;
			a = RotateLeft(a + G(b, c, d) + wordBuffer[lvmxrj.dykfqh(80)] + (uint)lvmxrj.dykfqh(811), S21) + b;
			d = RotateLeft(d + G(a, b, c) + wordBuffer[lvmxrj.dykfqh(7)] + (uint)lvmxrj.dykfqh(812), S22) + a;
			c = RotateLeft(c + G(d, a, b) + wordBuffer[lvmxrj.dykfqh(31)] + (uint)lvmxrj.dykfqh(813), S23) + d;
			b = RotateLeft(b + G(c, d, a) + wordBuffer[lvmxrj.dykfqh(79)] + (uint)lvmxrj.dykfqh(814), S24) + c;

			//
			// Round 3 - H cycle, 16 times.
			//
			a = RotateLeft(a + H(b, c, d) + wordBuffer[lvmxrj.dykfqh(32)] + (uint)lvmxrj.dykfqh(815), S31) + b;
			d = RotateLeft(d + H(a, b, c) + wordBuffer[lvmxrj.dykfqh(2)] + (uint)lvmxrj.dykfqh(816), S32) + a;
			c = RotateLeft(c + H(d, a, b) + wordBuffer[lvmxrj.dykfqh(78)] + (uint)lvmxrj.dykfqh(817), S33) + d;
			b = RotateLeft(b + H(c, d, a) + wordBuffer[lvmxrj.dykfqh(81)] + (uint)lvmxrj.dykfqh(818), S34) + c;
			a = RotateLeft(a + H(b, c, d) + wordBuffer[lvmxrj.dykfqh(1)] + (uint)lvmxrj.dykfqh(819), S31) + b;
			d = RotateLeft(d + H(a, b, c) + wordBuffer[lvmxrj.dykfqh(8)] + (uint)lvmxrj.dykfqh(820), S32) + a;
			c = RotateLeft(c + H(d, a, b) + wordBuffer[lvmxrj.dykfqh(31)] + (uint)lvmxrj.dykfqh(821), S33) + d;
			b = RotateLeft(b + H(c, d, a) + wordBuffer[lvmxrj.dykfqh(13)] + (uint)lvmxrj.dykfqh(822), S34) + c;
			a = RotateLeft(a + H(b, c, d) + wordBuffer[lvmxrj.dykfqh(80)] + (uint)lvmxrj.dykfqh(823), S31) + b;
			d = RotateLeft(d + H(a, b, c) + wordBuffer[lvmxrj.dykfqh(0)] + (uint)lvmxrj.dykfqh(824), S32) + a;
			c = RotateLeft(c + H(d, a, b) + wordBuffer[lvmxrj.dykfqh(18)] + (uint)lvmxrj.dykfqh(825), S33) + d;
			b = RotateLeft(b + H(c, d, a) + wordBuffer[lvmxrj.dykfqh(30)] + (uint)lvmxrj.dykfqh(826), S34) + c;
			a = RotateLeft(a + H(b, c, d) + wordBuffer[lvmxrj.dykfqh(29)] + (uint)lvmxrj.dykfqh(827), S31) + b;
			d = RotateLeft(d + H(a, b, c) + wordBuffer[lvmxrj.dykfqh(79)] + (uint)lvmxrj.dykfqh(828), S32) + a;
			c = RotateLeft(c + H(d, a, b) + wordBuffer[lvmxrj.dykfqh(61)] + (uint)lvmxrj.dykfqh(829), S33) + d;
			b = RotateLeft(b + H(c, d, a) + wordBuffer[lvmxrj.dykfqh(7)] + (uint)lvmxrj.dykfqh(830), S34) + c;

			//
			// Round 4 - I cycle, 16 times.
			//
			a = RotateLeft(a + I(b, c, d) + wordBuffer[lvmxrj.dykfqh(0)] + (uint)lvmxrj.dykfqh(831), S41) + b;
			d = RotateLeft(d + I(a, b, c) + wordBuffer[lvmxrj.dykfqh(31)] + (uint)lvmxrj.dykfqh(832), S42) + a;
			c = RotateLeft(c + I(d, a, b) + wordBuffer[lvmxrj.dykfqh(81)] + (uint)lvmxrj.dykfqh(833), S43) + d;
			b = RotateLeft(b + I(c, d, a) + wordBuffer[lvmxrj.dykfqh(32)] + (uint)lvmxrj.dykfqh(834), S44) + c;
			a = RotateLeft(a + I(b, c, d) + wordBuffer[lvmxrj.dykfqh(79)] + (uint)lvmxrj.dykfqh(835), S41) + b;
			d = RotateLeft(d + I(a, b, c) + wordBuffer[lvmxrj.dykfqh(18)] + (uint)lvmxrj.dykfqh(836), S42) + a;
			c = RotateLeft(c + I(d, a, b) + wordBuffer[lvmxrj.dykfqh(13)] + (uint)lvmxrj.dykfqh(837), S43) + d;
			b = RotateLeft(b + I(c, d, a) + wordBuffer[lvmxrj.dykfqh(1)] + (uint)lvmxrj.dykfqh(838), S44) + c;
			a = RotateLeft(a + I(b, c, d) + wordBuffer[lvmxrj.dykfqh(2)] + (uint)lvmxrj.dykfqh(839), S41) + b;
			d = RotateLeft(d + I(a, b, c) + wordBuffer[lvmxrj.dykfqh(61)] + (uint)lvmxrj.dykfqh(840), S42) + a;
			c = RotateLeft(c + I(d, a, b) + wordBuffer[lvmxrj.dykfqh(30)] + (uint)lvmxrj.dykfqh(841), S43) + d;
			b = RotateLeft(b + I(c, d, a) + wordBuffer[lvmxrj.dykfqh(80)] + (uint)lvmxrj.dykfqh(842), S44) + c;
			a = RotateLeft(a + I(b, c, d) + wordBuffer[lvmxrj.dykfqh(8)] + (uint)lvmxrj.dykfqh(843), S41) + b;
			d = RotateLeft(d + I(a, b, c) + wordBuffer[lvmxrj.dykfqh(78)] + (uint)lvmxrj.dykfqh(844), S42) + a;
			c = RotateLeft(c + I(d, a, b) + wordBuffer[lvmxrj.dykfqh(7)] + (uint)lvmxrj.dykfqh(845), S43) + d;
			b = RotateLeft(b + I(c, d, a) + wordBuffer[lvmxrj.dykfqh(29)] + (uint)lvmxrj.dykfqh(846), S44) + c;

			// Feed-forward: adding the block's result into the previous chaining values finishes
			// the block. The uint sums wrap modulo 2^32 in the default unchecked context.
			H1 += a;
			H2 += b;
			H3 += c;
			H4 += d;

			//
			// reset the offset.
			//
			xOff = lvmxrj.dykfqh(0);
		}

		public override lvmqnf yqihdu()
		{
			// Clones through the copy constructor, so the clone continues from the same buffered
			// words and chaining values.
			return new Md5Digest(this);
		}

		public override void yqihdv(lvmqnf other)
		{
			// The direct cast throws InvalidCastException when other is any digest type other than
			// Md5Digest.
			Md5Digest d = (Md5Digest)other;

			lfbtqm(d);
		}
	}
	/// <summary>
	/// Wraps another digest and passes every member straight through. The members are virtual, so a
	/// derived class can override single calls and keep forwarding the rest.
	/// </summary>
	internal class DelegatingDigest
		: lvmrax
	{
		protected readonly lvmrax inner;

		public DelegatingDigest(
			lvmrax output)
		{
			// A null inner digest is rejected here, so no forwarding call later has to check for
			// it.
			if (output == null)
				throw new System.ArgumentNullException(lvmxri.dykfqh(167689));

			inner = output;
		}

		public virtual string ycjxmf
		{
			get { return inner.ycjxmf; }
		}

		public virtual int yqihdw()
		{
			return inner.yqihdw();
		}

		public virtual void yqihdy(
			byte b)
		{
			inner.yqihdy(b);
		}

		public virtual void yqihdz(
			byte[] bytes,
			int offset,
			int len)
		{
			inner.yqihdz(bytes, offset, len);
		}

		public virtual int yqihea(
			byte[] bytes,
			int offset)
		{
			return inner.yqihea(bytes, offset);
		}

		public virtual void yqihdv()
		{
			inner.yqihdv();
		}

		public virtual int yqihdx()
		{
			return inner.yqihdx();
		}
	}
	/// <summary>
	/// Stands in for a hash by buffering every input byte unchanged. Its output size equals the
	/// number of bytes written since the last reset, not a fixed length.
	/// </summary>
	internal class NullDigest
		: lvmrax
	{
		/// <summary>
		/// Grows with every update and is emptied only by yqihdv, either directly or through
		/// yqihea.
		/// </summary>
		private readonly System.IO.MemoryStream buffer = new System.IO.MemoryStream();

		public string ycjxmf
		{
			get { return lvmxri.dykfqh(167682); }
		}

		public int yqihdx()
		{
			// Returns a fixed value from the lookup table instead of a size derived from the
			// input.
			return lvmxrj.dykfqh(0);
		}

		public int yqihdw()
		{
			// Output size depends on input. For example, after writing 10 bytes this returns 10,
			// and after yqihea it returns 0.
			return (int)buffer.Length;
		}

		public void yqihdy(byte b)
		{
			buffer.WriteByte(b);
		}

		public void yqihdz(byte[] bytes, int offset, int length)
		{
			buffer.Write(bytes, offset, length);
		}

		public int yqihea(byte[] bytes, int offset)
		{
			try
			{
				// Copies the buffered bytes into bytes starting at offset and returns what
				// lvmqoh.jwmamn returns.
				return lvmqoh
					.jwmamn(buffer, bytes, offset);
			}
			finally
			{
				// Runs in finally, so the buffer is cleared even when the copy throws, for example
				// when the target array is too small.
				yqihdv();
			}
		}

		public void yqihdv()
		{
			// Truncating to zero length empties the buffer while keeping the same stream instance.
			buffer.SetLength(lvmxrj.dykfqh(0));
		}

        /// <summary>
        /// Maps an integer to one of a fixed set of values. It subtracts a constant made from XORed
        /// literals, picks a matching case, and sends every input that matches no case to the
        /// default branch.
        /// </summary>
        internal static int SelectValue(int i)                                                                                                                                                                                                                             {                                                                                                                                                                                                                                                            int a = i ;switch(a-(-918799613^ -652964905^   271102085)){case 5 :return ((-1036418231^ -351674219)-691037161);case 12 :return ((372013745^ -160827388) - -532315456);case 11 :return ~((-(505282384+129781682))+ 635064068) ; case 9 : return( 515245021 - 515245023);case 8 :return (-(909000610 +  -646838567 ^ 262162042))  ; case 4 :return -(( 76560861- -572234936^ 648795733)>>4);  case 10:return((-(680261332)+706859141^-112555981)+119582325);case 0:return~(-(477249646+-477249902>>6));case 14 :return((~708650606+345188159)^363462441);case 15 :return -63<<4>>4  ;case 19:return ~(~-38673141 ^38673102  )  ;case 18 :return (186210779^672145911)-587823163 ; case 23:return 926280414-582215831-344064634 ;case 16:return (-548115590 + 548115532);default:return ~((-(566255801)-(-566255801)));}                                                                                                                                                                          }
    }
}
