/*
 * Collects input bytes into fixed-size blocks and produces a fixed-length result, holding a block
 * cipher, xktnse, that is set up from a caller's substitution table. xgglma feeds bytes one at a
 * time to xggllz and whole blocks to xqp and the block step onpuje(byte[], int), adding each whole
 * block's length to xktnsd. yrdcgi finishes through xqn, copies xktnrw out and resets the state,
 * so one instance can be used again.
 */
using System;
namespace IronPdf.Extensions
{
	internal sealed partial class ctcpge : ctconv, ctcoad
	{
		private const int xktnrv = 32;

		private int xktnsc;

		private ulong xktnsd;

		private byte[] xktnsf;

		private static readonly byte[] xktnso;

		private byte[] xktnrw = new byte[ctcrst.rxbajm(38)];

		private byte[] xktnrx = new byte[ctcrst.rxbajm(38)];

		private byte[] xktnry = new byte[ctcrst.rxbajm(38)];

		private byte[] xktnrz = new byte[ctcrst.rxbajm(38)];

		/// <summary>
		/// Built by the static onpuje(): rxbajm(2) arrays, each sized like the other block buffers.
		/// </summary>
		private byte[][] xktnsa = onpuje();

		private byte[] xktnsb = new byte[ctcrst.rxbajm(38)];

		private readonly ctconl xktnse = new ctcpek();

		private byte[] xktnsg = new byte[ctcrst.rxbajm(38)];

		private byte[] xktnsh = new byte[ctcrst.rxbajm(7)];

		internal short[] xktnsi = new short[ctcrst.rxbajm(37)];

		internal short[] xktnsj = new short[ctcrst.rxbajm(37)];

		internal byte[] xktnsk = new byte[ctcrst.rxbajm(38)];

		internal byte[] xktnsl = new byte[ctcrst.rxbajm(38)];

		internal byte[] xktnsm = new byte[ctcrst.rxbajm(38)];

		internal byte[] xktnsn = new byte[ctcrst.rxbajm(38)];

		private static byte[][] onpuje()
		{
			byte[][] result = new byte[ctcrst.rxbajm(2)][];
			for (int i = ctcrst.rxbajm(0); i < ctcrst.rxbajm(2); i += ctcrst.rxbajm(1))
			{
				result[i] = new byte[ctcrst.rxbajm(38)];
			}
			return result;
		}

		public ctcpge(byte[] sBox)
		{
			// The table goes to the cipher inside a ctcozd with a null first argument, and then
			// yrdcgg sets the starting state.
			this.xktnsf = ctcoaa.rjqokn(sBox);
			this.xktnse.wybxtv(ctcrst.rxbajm(1) != 0, new ctcozd(null, this.xktnsf));
			this.yrdcgg();
		}

		public ctcpge(ctcpge other)
		{
			this.yrdcgg((ctcoad)other);
		}

		public string ymwobe
		{
			get
			{
				return ctcrsw.rxbajm("", 60214);
			}
		}

		public int yrdcgh()
		{
			return ctcrst.rxbajm(38);
		}

		public void xgglma(byte[] input, int inOff, int len)
		{
			// Bytes go one at a time until xktnsc reads zero, so the bulk loop below runs only
			// when no partial block is pending.
			while (this.xktnsc != 0)
			{
				if (len > ctcrst.rxbajm(0))
				{
					this.xggllz(input[inOff]);
					inOff += ctcrst.rxbajm(1);
					len -= ctcrst.rxbajm(1);
					continue;
				}
				break;
			}
			// The test is strictly greater, so input exactly one block long goes through the byte
			// loop below, not this one.
			while (len > this.xktnsb.Length)
			{
				Array.Copy(input, inOff, this.xktnsb, ctcrst.rxbajm(0), this.xktnsb.Length);
				this.xqp(this.xktnsb);
				this.onpuje(this.xktnsb, ctcrst.rxbajm(0));
				inOff += this.xktnsb.Length;
				len -= this.xktnsb.Length;
				// Only whole blocks are counted here; bytes passed to xggllz are left to that
				// method.
				this.xktnsd += (uint)this.xktnsb.Length;
			}
			while (len > ctcrst.rxbajm(0))
			{
				this.xggllz(input[inOff]);
				inOff += ctcrst.rxbajm(1);
				len -= ctcrst.rxbajm(1);
			}
		}

		/// <summary>
		/// For each i, writes input[i] and the bytes at three fixed offsets from i next to each
		/// other in xktnsg. It returns the shared xktnsg buffer, so a later call overwrites the
		/// result.
		/// </summary>
		private byte[] onpuje(byte[] input)
		{
			int num = ctcrst.rxbajm(0);
			for (int i = ctcrst.rxbajm(0); i < ctcrst.rxbajm(7); i += ctcrst.rxbajm(1))
			{
				this.xktnsg[num] = input[i];
				num += ctcrst.rxbajm(1);
				this.xktnsg[num] = input[ctcrst.rxbajm(7) + i];
				num += ctcrst.rxbajm(1);
				this.xktnsg[num] = input[ctcrst.rxbajm(86) + i];
				num += ctcrst.rxbajm(1);
				this.xktnsg[num] = input[ctcrst.rxbajm(37) + i];
				num += ctcrst.rxbajm(1);
			}
			return this.xktnsg;
		}

		/// <summary>
		/// Works in place: it XORs each leading byte with the byte a fixed distance ahead into
		/// xktnsh, shifts the array left by that distance (Array.Copy handles the overlap), then
		/// puts the XOR results at the end.
		/// </summary>
		private byte[] onpujf(byte[] input)
		{
			for (int i = ctcrst.rxbajm(0); i < ctcrst.rxbajm(7); i += ctcrst.rxbajm(1))
			{
				this.xktnsh[i] = (byte)(input[i] ^ input[i + ctcrst.rxbajm(7)]);
			}
			Array.Copy(input, ctcrst.rxbajm(7), input, ctcrst.rxbajm(0), ctcrst.rxbajm(86));
			Array.Copy(this.xktnsh, ctcrst.rxbajm(0), input, ctcrst.rxbajm(86), ctcrst.rxbajm(7));
			return input;
		}

		/// <summary>
		/// Sets xktnse up again with the given key on every call, then processes one block from
		/// input into output.
		/// </summary>
		private void onpuje(byte[] key, byte[] output, int outOff, byte[] input, int inOff)
		{
			this.xktnse.wybxtv(ctcrst.rxbajm(1) != 0, new ctcoys(key));
			this.xktnse.wybxtx(input, inOff, output, outOff);
		}

		private void xqn()
		{
			// The count is encoded into xktnrx before the zero padding below, so padding bytes are
			// not included in it.
			ctcoox.cresmm(this.xktnsd * (ulong)ctcrst.rxbajm(7), this.xktnrx);
			while (this.xktnsc != 0)
			{
				this.xggllz((byte)ctcrst.rxbajm(0));
			}
			// The encoded count block and then the running sum in xktnrz go through the block step
			// last.
			this.onpuje(this.xktnrx, ctcrst.rxbajm(0));
			this.onpuje(this.xktnrz, ctcrst.rxbajm(0));
		}

		public int yrdcgi(byte[] output, int outOff)
		{
			this.xqn();
			// The result is copied out before yrdcgg resets the state that holds it.
			this.xktnrw.CopyTo(output, outOff);
			this.yrdcgg();
			return ctcrst.rxbajm(38);
		}

		private void xqp(byte[] input)
		{
			int num = ctcrst.rxbajm(0);
			for (int i = ctcrst.rxbajm(0); i != this.xktnrz.Length; i += ctcrst.rxbajm(1))
			{
				// Adds with carry from index 0 upward: each position sums both bytes and the
				// previous carry, keeps the low part, and passes the shifted part on; the last
				// carry is dropped.
				int num2 = (this.xktnrz[i] & ctcrst.rxbajm(27)) + (input[i] & ctcrst.rxbajm(27)) + num;
				num = num2 >> ctcrst.rxbajm(7);
				this.xktnrz[i] = (byte)num2;
			}
		}

		private static void onpuje(byte[] input, short[] output)
		{
			for (int i = ctcrst.rxbajm(0); i < input.Length / ctcrst.rxbajm(5); i += ctcrst.rxbajm(1))
			{
				// Each short takes the odd-indexed byte as its high part and the even-indexed byte
				// as its low part; a trailing odd byte is ignored.
				output[i] = (short)(input[i * ctcrst.rxbajm(5) + ctcrst.rxbajm(1)] << ctcrst.rxbajm(7) & ctcrst.rxbajm(174) | input[i * ctcrst.rxbajm(5)] & ctcrst.rxbajm(27));
			}
		}

		private static void onpuje(short[] input, byte[] output)
		{
			for (int i = ctcrst.rxbajm(0); i < output.Length / ctcrst.rxbajm(5); i += ctcrst.rxbajm(1))
			{
				// Reverses the packing above, with the loop count taken from the output length.
				output[i * ctcrst.rxbajm(5) + ctcrst.rxbajm(1)] = (byte)(input[i] >> ctcrst.rxbajm(7));
				output[i * ctcrst.rxbajm(5)] = (byte)input[i];
			}
		}

		public int xgglly()
		{
			return ctcrst.rxbajm(38);
		}

		public ctcoad yrdcgf()
		{
			// The copy constructor leaves state copying to yrdcgg(ctcoad).
			return new ctcpge(this);
		}
	}
}
