/*
 * Static helpers on mumaxq that move numeric data between arrays. They reinterpret byte buffers as
 * int or long arrays and back with Buffer.BlockCopy, rearrange the bytes inside each long of an
 * array in place, and rearrange the 32-bit words of doubles in place by copying them into an int
 * array, working on it and copying them back. The step-driven methods advance by XOR-ing a state
 * variable with values from mumfwq.eyypbk and switching on the result, so the order of steps is
 * set by those values and not by the order the cases appear in. Apart from khfwqn, which hands out
 * one of two stored byte arrays, the helpers keep no state beyond the arrays passed in. The nested
 * node classes and delegates declare shapes used elsewhere in mumaxq.
 */
using System;

using IronPdf.Internal;

namespace IronPdf.Extensions
{
	internal sealed partial class mumaxq : IDisposable
	{
		/// <summary>
		/// Five named integer values, 0 through 4; the explicit numbering keeps each member's value
		/// fixed even if the members are reordered.
		/// </summary>
		internal enum daraoi : int
		{
			kgijeo = 0,
			kgijep = 1,
			kgijeq = 2,
			kgijer = 3,
			kgijes = 4
		}
		/// <summary>
		/// Node holding one mumaxr in wlffud and a reference to another daraoj in wlffuc, so nodes
		/// can form a chain of mumaxr instances.
		/// </summary>
		private class daraoj
		{
			public mumaxq.daraoj wlffuc;
			public mumaxr wlffud;
		}
		/// <summary>
		/// Chain node like daraoj, holding an object and a string alongside its reference to
		/// another daraok.
		/// </summary>
		private class daraok
		{
			public mumaxq.daraok myhshc;
			public object myhshd;
			public string myhshe;
		}
		/// <summary>
		/// Callback that receives the mumaxq instance it concerns.
		/// </summary>
		public delegate void daraol(mumaxq owner);
		/// <summary>
		/// Callback shape that reads count items from a byte source at sourceOffset into an int
		/// target at targetOffset, with an extra step argument.
		/// </summary>
		public delegate void daraom(byte[] source, int sourceOffset, int[] target, int targetOffset, int count, int step);
		/// <summary>
		/// Rearranges the bytes of count longs in place, starting at values[offset]. Each value is
		/// split into a scratch buffer, bytes are exchanged through saved, and the value is rebuilt
		/// from the buffer by adding masked, shifted bytes. index counts finished elements and
		/// offset walks the array, so count &lt;= 0 leaves the array untouched, and a range past
		/// the array end throws IndexOutOfRangeException.
		/// </summary>
		public static void khfwqi(long[] values, int offset, int count)
		{
			byte saved = default(byte);
			// Scratch buffer, allocated once and reused for every element.
			byte[] bytes = new byte[mumfwq.eyypbk(8)];
			int index = mumfwq.eyypbk(0);
			while (index < count)
			{
				// The cast keeps only the low byte; the shift steps below extract the other bytes.
				bytes[mumfwq.eyypbk(0)] = (byte)values[offset];
				int state = mumfwq.eyypbk(79);
				bool next = false;
				// State loop for one element: each pass XORs state with a lookup value and the
				// switch runs one step, until case 15 moves on to the next element.
				while (!next)
				{
					state ^= mumfwq.eyypbk(153);
					switch (state - 116)
					{
						case 0:
							bytes[mumfwq.eyypbk(7)] = saved;
							// Rebuilding starts by overwriting the element with one masked buffer
							// byte, and the later cases add the other bytes with +=, so this
							// assignment has to run before those additions or they would be lost.
							values[offset] = bytes[mumfwq.eyypbk(0)] & mumfwq.eyypbk(28);
							state = 17;
							break;
						case 1:
							// The (long) casts are needed: without them the masked byte stays an
							// int, and C# masks an int shift count to five bits, so the high bytes
							// could not be placed.
							values[offset] += ((long)bytes[mumfwq.eyypbk(7)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(82);
							values[offset] += ((long)bytes[mumfwq.eyypbk(2)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(38);
							state = 18;
							break;
						case 2:
							bytes[mumfwq.eyypbk(29)] = (byte)(values[offset] >> mumfwq.eyypbk(94));
							bytes[mumfwq.eyypbk(5)] = (byte)(values[offset] >> mumfwq.eyypbk(98));
							state = 20;
							break;
						case 3:
							values[offset] += (long)bytes[mumfwq.eyypbk(35)] << mumfwq.eyypbk(106);
							// index counts finished elements and is bumped here, during the
							// rebuild; offset is advanced separately in case 15.
							index += mumfwq.eyypbk(1);
							state = mumfwq.eyypbk(2263);
							break;
						case 4:
							bytes[mumfwq.eyypbk(1)] = (byte)(values[offset] >> mumfwq.eyypbk(8));
							bytes[mumfwq.eyypbk(6)] = (byte)(values[offset] >> mumfwq.eyypbk(37));
							state = 239;
							break;
						case 5:
							bytes[mumfwq.eyypbk(35)] = (byte)(values[offset] >> mumfwq.eyypbk(106));
							// saved holds a byte while its slot is overwritten, acting as the
							// temporary of a swap that is spread across several cases.
							saved = bytes[mumfwq.eyypbk(35)];
							state = 19;
							break;
						case 6:
							bytes[mumfwq.eyypbk(29)] = bytes[mumfwq.eyypbk(6)];
							bytes[mumfwq.eyypbk(6)] = saved;
							state = 236;
							break;
						case 7:
							saved = bytes[mumfwq.eyypbk(5)];
							bytes[mumfwq.eyypbk(5)] = bytes[mumfwq.eyypbk(1)];
							state = 16;
							break;
						case 8:
						{
							values[offset] += (bytes[mumfwq.eyypbk(1)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(8);
							// Nested state loop that adds one more shifted byte and sets state for
							// the outer loop; it ends when step reaches the case that clears
							// stepping.
							int step = mumfit.mopiwx(62);
							bool stepping = true;
							while (stepping)
							{
								step ^= mumfwq.eyypbk(158);
								switch (step)
								{
									case -115:
										state = 24;
										step = -30;
										break;
									case -114:
										step = mumevp.xwuvun.xnyvxt(75);
										break;
									case -113:
										values[offset] += (bytes[mumfwq.eyypbk(6)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(37);
										step = -1;
										break;
									case -112:
										stepping = false;
										break;
									default:
										step = mumfit.mopiwx(62);
										break;
								}
							}
							break;
						}
						case 9:
							bytes[mumfwq.eyypbk(1)] = saved;
							saved = bytes[mumfwq.eyypbk(29)];
							state = 23;
							break;
						case 10:
							bytes[mumfwq.eyypbk(35)] = bytes[mumfwq.eyypbk(0)];
							bytes[mumfwq.eyypbk(0)] = saved;
							state = 22;
							break;
						case 11:
						{
							values[offset] += ((long)bytes[mumfwq.eyypbk(29)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(94);
							int step = mumevp.xwuvun.xnyvxt(83);
							bool stepping = true;
							while (stepping)
							{
								step ^= mumfwq.eyypbk(158);
								switch (step)
								{
									case -110:
										values[offset] += ((long)bytes[mumfwq.eyypbk(5)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(98);
										step = -31;
										break;
									case -109:
										state = 26;
										step = -25;
										break;
									case -108:
										step = mumevp.xwuvun.xnyvxt(82);
										break;
									case -107:
										stepping = false;
										break;
									default:
										step = mumevp.xwuvun.xnyvxt(83);
										break;
								}
							}
							break;
						}
						case 12:
							state = 237;
							break;
						case 13:
							saved = bytes[mumfwq.eyypbk(2)];
							bytes[mumfwq.eyypbk(2)] = bytes[mumfwq.eyypbk(7)];
							state = 25;
							break;
						case 14:
							bytes[mumfwq.eyypbk(7)] = (byte)(values[offset] >> mumfwq.eyypbk(82));
							bytes[mumfwq.eyypbk(2)] = (byte)(values[offset] >> mumfwq.eyypbk(38));
							state = 27;
							break;
						case 15:
							// Moves to the next array element and leaves the inner loop; the outer
							// while then compares index with count.
							offset += mumfwq.eyypbk(1);
							next = true;
							break;
						// Any unexpected state value restarts the element's sequence from the
						// initial state.
						default:
							state = mumfwq.eyypbk(79);
							break;
					}
				}
			}
		}
		/// <summary>
		/// Applies khfwqk to count doubles, starting at the index returned by mumfwq.eyypbk(0).
		/// </summary>
		public static void khfwqj(double[] values, int count)
		{
			khfwqk(values, mumfwq.eyypbk(0), count);
		}
		/// <summary>
		/// Rearranges the 32-bit words of count doubles in place. The raw bytes from values[offset]
		/// are copied into words and passed to khfwqf. Then, once per double, the word at index is
		/// exchanged with the one at index + mumfwq.eyypbk(1), and index moves on by
		/// mumfwq.eyypbk(6). Finally the words are copied back over the same byte range, so doubles
		/// outside the range are untouched; a range past the end of values makes Buffer.BlockCopy
		/// throw ArgumentException.
		/// </summary>
		public static void khfwqk(double[] values, int offset, int count)
		{
			int index = default(int);
			// words covers the same bytes as the count doubles: count is scaled by one lookup
			// value and divided by another.
			int[] words = new int[count * mumfwq.eyypbk(8) / mumfwq.eyypbk(2)];
			int state = mumfwq.eyypbk(83);
			int selector = mumfwq.eyypbk(4);
			bool preparing = true;
			// Setup loop: the XORs on selector and state walk through the block copy into words,
			// the khfwqf call and the reset of index, and it stops when state reaches the case
			// that clears preparing.
			while (preparing)
			{
				selector ^= mumfwq.eyypbk(158);
				switch (selector - 118)
				{
					case 0:
					{
						bool advance = true;
						switch (state - 109)
						{
							case 0:
								System.Buffer.BlockCopy((Array)values, offset * mumfwq.eyypbk(8), (Array)words, mumfwq.eyypbk(0), words.Length * mumfwq.eyypbk(2));
								state = 27;
								break;
							case 1:
								index = mumfwq.eyypbk(0);
								state = 5;
								break;
							case 2:
								// khfwqf gets the whole words array, so whatever it does takes
								// effect before the swap pass below.
								khfwqf(words, words.Length);
								state = 26;
								break;
							case 3:
								state = 4;
								break;
							case 4:
								preparing = false;
								advance = false;
								break;
							default:
								selector = 5;
								advance = false;
								break;
						}
						if (advance)
						{
							state ^= mumfwq.eyypbk(160);
							selector = mumfwq.eyypbk(2);
						}
						break;
					}
					case 1:
						state = mumfwq.eyypbk(83);
						selector = mumfwq.eyypbk(4);
						break;
					case 2:
						selector = 10;
						break;
					case 3:
						state ^= mumfwq.eyypbk(160);
						selector = mumfwq.eyypbk(2);
						break;
					default:
						selector = mumfwq.eyypbk(2);
						break;
				}
			}
			while (true)
			{
				// count doubles as the loop counter: each pass takes one from it, so the swap runs
				// once per original count and count no longer holds the input afterwards.
				int remaining = count;
				count = remaining - mumfwq.eyypbk(1);
				if (remaining <= mumfwq.eyypbk(0))
				{
					break;
				}
				// saved keeps the first word of the pair so both can be exchanged without losing
				// it.
				int saved = words[index];
				int step = mumfwq.eyypbk(88);
				bool swapping = true;
				while (swapping)
				{
					step ^= mumfwq.eyypbk(157);
					switch (step)
					{
						case 111:
							words[index] = words[index + mumfwq.eyypbk(1)];
							step = 0;
							break;
						case 112:
							step = 1;
							break;
						case 113:
							words[index + mumfwq.eyypbk(1)] = saved;
							step = mumfwq.eyypbk(7);
							break;
						case 114:
							index += mumfwq.eyypbk(6);
							swapping = false;
							break;
						default:
							step = mumfwq.eyypbk(88);
							break;
					}
				}
			}
			// Writes the rearranged words back over the same byte range of values that was read.
			System.Buffer.BlockCopy((Array)words, mumfwq.eyypbk(0), (Array)values, offset * mumfwq.eyypbk(8), words.Length * mumfwq.eyypbk(2));
		}
		/// <summary>
		/// Forwards buffer to khfwqm, starting at the index returned by mumfwq.eyypbk(0).
		/// </summary>
		public static void khfwql(byte[] buffer, int count)
		{
			khfwqm(buffer, mumfwq.eyypbk(0), count);
		}
		/// <summary>
		/// Returns mygavn when primary is true and mygavo otherwise; callers get the stored array
		/// reference itself, so writing into it changes what later calls return.
		/// </summary>
		public static byte[] khfwqn(bool primary)
		{
			if ((!primary ? 0 : 1) == 0)
			{
				return mygavo;
			}
			return mygavn;
		}
		/// <summary>
		/// Reinterprets byteCount bytes of source, from offset, as a new int array. count is
		/// byteCount divided by mumfwq.eyypbk(2), so integer division drops any leftover bytes. The
		/// state loop allocates result, block-copies the bytes raw (so the ints follow the
		/// platform's byte order), then returns it.
		/// </summary>
		public static int[] khfwqo(byte[] source, int offset, int byteCount)
		{
			int[] result = default(int[]);
			int count = byteCount / mumfwq.eyypbk(2);
			int action = mumfwq.eyypbk(87);
			int dispatch = -28 ^ mumfwq.eyypbk(158);
			int selector = mumczz.owplhk(118);
			while (true)
			{
				selector ^= mumfwq.eyypbk(154);
				switch (selector + 117)
				{
					case 0:
						switch (dispatch + 109)
						{
							case 0:
								dispatch = -31 ^ mumfwq.eyypbk(158);
								selector = mumczz.owplhk(118);
								break;
							case 1:
								// action sequences the work: its branches allocate result, copy
								// the bytes and finally return; the XOR after each branch picks
								// the next action.
								if (action == 112)
								{
									return result;
								}
								if (action == 109)
								{
									action = 30;
								}
								else if (action == 110)
								{
									result = new int[count];
									action = mumfwq.eyypbk(86);
								}
								else if (action == 111)
								{
									System.Buffer.BlockCopy((Array)source, offset, (Array)result, mumfwq.eyypbk(0), count * mumfwq.eyypbk(2));
									action = 3;
								}
								else
								{
									dispatch = -25 ^ mumfwq.eyypbk(158);
									selector = mumczz.owplhk(118);
									break;
								}
								action ^= mumfwq.eyypbk(159);
								dispatch = mumevp.xwuvun.xnyvxt(82);
								selector = -32;
								break;
							case 2:
								action = mumfwq.eyypbk(87);
								dispatch = -28 ^ mumfwq.eyypbk(158);
								selector = mumczz.owplhk(118);
								break;
							case 3:
								action ^= mumfwq.eyypbk(159);
								dispatch = mumevp.xwuvun.xnyvxt(82);
								selector = -32;
								break;
							default:
								selector = mumazs.uwphug(79);
								break;
						}
						break;
					case 1:
						selector = -30;
						break;
					case 2:
						dispatch = mumevp.xwuvun.xnyvxt(82);
						selector = -32;
						break;
					case 3:
						dispatch ^= mumfwq.eyypbk(158);
						selector = mumczz.owplhk(118);
						break;
					default:
						selector = mumczz.owplhk(118);
						break;
				}
			}
		}
		/// <summary>
		/// Long counterpart of khfwqo: count is byteCount divided by mumfwq.eyypbk(8) with leftover
		/// bytes ignored, and result is allocated and filled by one raw block copy before it is
		/// returned.
		/// </summary>
		public static long[] khfwqp(byte[] source, int offset, int byteCount)
		{
			long[] result = default(long[]);
			int count = byteCount / mumfwq.eyypbk(8);
			int action = mumfwq.eyypbk(82);
			int dispatch = 24 ^ mumfwq.eyypbk(154);
			int selector = mumfwq.eyypbk(86);
			while (true)
			{
				selector ^= mumfwq.eyypbk(158);
				switch (selector - 110)
				{
					case 0:
						switch (dispatch - 115)
						{
							case 0:
								action = mumfwq.eyypbk(82);
								dispatch = 24 ^ mumfwq.eyypbk(154);
								selector = mumfwq.eyypbk(86);
								break;
							case 1:
								dispatch = 26 ^ mumfwq.eyypbk(154);
								selector = mumfwq.eyypbk(86);
								break;
							case 2:
								if (action == 120)
								{
									return result;
								}
								if (action == 117)
								{
									result = new long[count];
									action = mumfwq.eyypbk(85);
								}
								else if (action == 118)
								{
									System.Buffer.BlockCopy((Array)source, offset, (Array)result, mumfwq.eyypbk(0), count * mumfwq.eyypbk(8));
									action = 21;
								}
								else if (action == 119)
								{
									action = 26;
								}
								else
								{
									dispatch = mumfwq.eyypbk(87) ^ mumfwq.eyypbk(154);
									selector = mumfwq.eyypbk(86);
									break;
								}
								action ^= mumfwq.eyypbk(153);
								dispatch = mumfwq.eyypbk(85);
								selector = mumfwq.eyypbk(7);
								break;
							case 3:
								action ^= mumfwq.eyypbk(153);
								dispatch = mumfwq.eyypbk(85);
								selector = mumfwq.eyypbk(7);
								break;
							default:
								selector = 2;
								break;
						}
						break;
					case 1:
						selector = 29;
						break;
					case 2:
						dispatch = mumfwq.eyypbk(85);
						selector = mumfwq.eyypbk(7);
						break;
					case 3:
						dispatch ^= mumfwq.eyypbk(154);
						selector = mumfwq.eyypbk(86);
						break;
					default:
						selector = mumfwq.eyypbk(86);
						break;
				}
			}
		}
		/// <summary>
		/// Copies count longs from source, starting at element sourceIndex, into target at byte
		/// position targetOffset. The source position and length are scaled by mumfwq.eyypbk(8)
		/// because Buffer.BlockCopy counts in bytes, while targetOffset is already a byte offset.
		/// </summary>
		public static void khfwqq(long[] source, int sourceIndex, int count, byte[] target, int targetOffset)
		{
			System.Buffer.BlockCopy((Array)source, sourceIndex * mumfwq.eyypbk(8), (Array)target, targetOffset, count * mumfwq.eyypbk(8));
		}
		/// <summary>
		/// Int variant of khfwqq; the source position and length are scaled into bytes by
		/// mumfwq.eyypbk(2).
		/// </summary>
		public static void khfwqr(int[] source, int sourceIndex, int count, byte[] target, int targetOffset)
		{
			System.Buffer.BlockCopy((Array)source, sourceIndex * mumfwq.eyypbk(2), (Array)target, targetOffset, count * mumfwq.eyypbk(2));
		}
		/// <summary>
		/// Short variant of khfwqq; the scaling uses mumfwq.eyypbk(6).
		/// </summary>
		public static void khfwqt(short[] source, int sourceIndex, int count, byte[] target, int targetOffset)
		{
			System.Buffer.BlockCopy((Array)source, sourceIndex * mumfwq.eyypbk(6), (Array)target, targetOffset, count * mumfwq.eyypbk(6));
		}
		/// <summary>
		/// Widens each int through uint, so there is no sign extension: -1 becomes 4294967295, not
		/// -1.
		/// </summary>
		private static long[] khfwqu(int[] values)
		{
			long[] result = new long[values.Length];
			for (int index = mumfwq.eyypbk(0); index < values.Length; index += mumfwq.eyypbk(1))
			{
				result[index] = (long)(ulong)(uint)values[index];
			}
			return result;
		}
		/// <summary>
		/// Keeps only the low 32 bits of each value, so 4294967301 (2^32 + 5) becomes 5.
		/// </summary>
		private static uint[] khfwqv(ulong[] values)
		{
			uint[] result = new uint[values.Length];
			for (int index = mumfwq.eyypbk(0); index < values.Length; index += mumfwq.eyypbk(1))
			{
				result[index] = (uint)values[index];
			}
			return result;
		}
		/// <summary>
		/// Narrows each long to its low 32 bits read as signed: in an unchecked context, 4294967297
		/// gives 1 and 2147483648 gives -2147483648.
		/// </summary>
		private static int[] khfwqw(long[] values)
		{
			int[] result = new int[values.Length];
			for (int index = mumfwq.eyypbk(0); index < values.Length; index += mumfwq.eyypbk(1))
			{
				result[index] = (int)values[index];
			}
			return result;
		}
	}
}
