/*
 * Computes a hash digest held in eight 32-bit chaining values, built from two parallel families of
 * step functions. Input bytes are packed four at a time into the words buffer by yburro, and a
 * full buffer is handed to yburrn. yburrp writes the message bit length into two fixed buffer
 * slots. yxvklt then calls wyymve, serializes the chaining values into the output and resets the
 * state. The copy constructor, yxvklm and yxvklo(other) all go through CopyIn, so a digest can be
 * cloned mid-stream.
 */
using System;
namespace IronPdf.Extensions
{
	internal sealed partial class esyrun : esyrtz
	{
		private const int DigestLength = 32;

		public override string ywrmdt
		{
			get
			{
				return esyylf.vnctqi(340174);
			}
		}

		public override int yxvklp()
		{
			return esyylg.vnctql(37);
		}

		/// <summary>
		/// Holds the packed input words of the current block. yburro fills it from the front, and
		/// yburrp places the length in two of its slots.
		/// </summary>
		private int[] words = new int[esyylg.vnctql(36)];

		private int h0;

		private int h1;

		private int h2;

		private int h3;

		private int h4;

		private int h5;

		private int h6;

		private int h7;

		/// <summary>
		/// Index of the next free slot in words. When it reaches the array length, yburro processes
		/// the block.
		/// </summary>
		private int wordOffset;

		public esyrun()
		{
			yxvklo();
		}

		public esyrun(esyrun other)
			: base(other)
		{
			CopyIn(other);
		}

		/// <summary>
		/// Copies the base state through wyymvd, then every chaining value, the buffer contents and
		/// the offset. Array.Copy fills this instance's own array, so the copy and the source don't
		/// share a buffer.
		/// </summary>
		private void CopyIn(esyrun other)
		{
			wyymvd(other);
			h0 = other.h0;
			Array.Copy(other.words, esyylg.vnctql(0), words, esyylg.vnctql(0), other.words.Length);
			h1 = other.h1;
			h2 = other.h2;
			h3 = other.h3;
			h4 = other.h4;
			h5 = other.h5;
			h6 = other.h6;
			h7 = other.h7;
			wordOffset = other.wordOffset;
		}

		internal override void yburro(byte[] input, int inOff)
		{
			int index = wordOffset;
			wordOffset = index + esyylg.vnctql(2);
			// The byte at inOff lands in the least significant bits of the word, and each later
			// byte is shifted higher.
			words[index] = (input[inOff] & esyylg.vnctql(27)) | ((input[inOff + esyylg.vnctql(2)] & esyylg.vnctql(27)) << esyylg.vnctql(7)) | ((input[inOff + esyylg.vnctql(4)] & esyylg.vnctql(27)) << esyylg.vnctql(36)) | ((input[inOff + esyylg.vnctql(5)] & esyylg.vnctql(27)) << esyylg.vnctql(81));
			if (wordOffset == esyylg.vnctql(36))
			{
				yburrn();
			}
		}

		internal override void yburrp(long bitLength)
		{
			// If pending words already reach past the length slot, the block is processed first,
			// so the length does not overwrite them.
			if (wordOffset > esyylg.vnctql(74))
			{
				yburrn();
			}
			words[esyylg.vnctql(74)] = (int)(bitLength & 4294967295L);
			// The unsigned cast makes this a logical shift, so a negative length does not smear
			// sign bits into the high word.
			words[esyylg.vnctql(42)] = (int)((ulong)bitLength >> esyylg.vnctql(37));
		}

		private void UnpackWord(int word, byte[] output, int outOff)
		{
			output[outOff] = (byte)word;
			output[outOff + esyylg.vnctql(2)] = (byte)((uint)word >> esyylg.vnctql(7));
			output[outOff + esyylg.vnctql(4)] = (byte)((uint)word >> esyylg.vnctql(36));
			output[outOff + esyylg.vnctql(5)] = (byte)((uint)word >> esyylg.vnctql(81));
		}

		public override int yxvklt(byte[] output, int outOff)
		{
			// The chaining values are written by offset, not in field order. Because yxvklo runs
			// afterwards, the instance is ready for a new message once this returns.
			wyymve();
			UnpackWord(h3, output, outOff + esyylg.vnctql(72));
			UnpackWord(h2, output, outOff + esyylg.vnctql(7));
			UnpackWord(h0, output, outOff);
			UnpackWord(h6, output, outOff + esyylg.vnctql(81));
			UnpackWord(h1, output, outOff + esyylg.vnctql(1));
			UnpackWord(h4, output, outOff + esyylg.vnctql(36));
			UnpackWord(h7, output, outOff + esyylg.vnctql(85));
			UnpackWord(h5, output, outOff + esyylg.vnctql(46));
			yxvklo();
			return esyylg.vnctql(37);
		}

		public override void yxvklo()
		{
			base.yxvklo();
			h0 = esyylg.vnctql(2284);
			h1 = esyylg.vnctql(2283);
			h2 = esyylg.vnctql(2282);
			h3 = esyylg.vnctql(2281);
			h4 = esyylg.vnctql(3421);
			h5 = esyylg.vnctql(3422);
			h6 = esyylg.vnctql(3423);
			h7 = esyylg.vnctql(3424);
			wordOffset = esyylg.vnctql(0);
			for (int i = esyylg.vnctql(0); i != words.Length; i += esyylg.vnctql(2))
			{
				words[i] = esyylg.vnctql(0);
			}
		}

		private int RotateLeft(int value, int count)
		{
			// Both shift counts are masked. The uint casts make the right shift logical, so the
			// bits that leave the left end re-enter on the right.
			return (int)(((uint)value << (count & esyylg.vnctql(88))) | ((uint)value >> ((esyylg.vnctql(37) - count) & esyylg.vnctql(88))));
		}

		private int F1(int x, int y, int z)
		{
			return x ^ y ^ z;
		}

		private int F2(int x, int y, int z)
		{
			// Bitwise choose: each result bit comes from y where x is 1 and from z where x is 0.
			return (x & y) | (~x & z);
		}

		private int F3(int x, int y, int z)
		{
			return (x | ~y) ^ z;
		}

		private int F4(int x, int y, int z)
		{
			// Bitwise choose keyed on z: bits come from x where z is 1 and from y where z is 0.
			return (x & z) | (y & ~z);
		}

		private int LeftStep1(int a, int b, int c, int d, int x, int s)
		{
			// Each step adds a round function of b, c and d, plus the message word and a constant,
			// to a, then rotates by s. Step 1 on both sides adds no constant.
			return RotateLeft(a + F1(b, c, d) + x, s);
		}

		private int LeftStep2(int a, int b, int c, int d, int x, int s)
		{
			return RotateLeft(a + F2(b, c, d) + x + esyylg.vnctql(2351), s);
		}

		private int LeftStep3(int a, int b, int c, int d, int x, int s)
		{
			return RotateLeft(a + F3(b, c, d) + x + esyylg.vnctql(2352), s);
		}

		private int LeftStep4(int a, int b, int c, int d, int x, int s)
		{
			return RotateLeft(a + F4(b, c, d) + x + esyylg.vnctql(2353), s);
		}

		private int RightStep1(int a, int b, int c, int d, int x, int s)
		{
			return RotateLeft(a + F1(b, c, d) + x, s);
		}

		private int RightStep2(int a, int b, int c, int d, int x, int s)
		{
			return RotateLeft(a + F2(b, c, d) + x + esyylg.vnctql(3416), s);
		}

		private int RightStep3(int a, int b, int c, int d, int x, int s)
		{
			return RotateLeft(a + F3(b, c, d) + x + esyylg.vnctql(3417), s);
		}

		private int RightStep4(int a, int b, int c, int d, int x, int s)
		{
			return RotateLeft(a + F4(b, c, d) + x + esyylg.vnctql(3418), s);
		}

		public override esyqnz yxvklm()
		{
			return new esyrun(this);
		}

		public override void yxvklo(esyqnz other)
		{
			// The cast throws InvalidCastException if other is a different digest type.
			esyrun source = (esyrun)other;
			CopyIn(source);
		}
	}
}
