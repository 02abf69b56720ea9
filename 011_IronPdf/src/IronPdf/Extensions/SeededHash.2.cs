/*
 * Computes a seeded hash over raw bytes. ComputeHash64 feeds the input in blocks, and then a
 * marked tail, into a two-word state mixed by wjqxcj. ComputeHash folds that result down to an
 * int. The default seed is drawn once per process from a new Guid.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal static partial class SeededHash
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private unsafe static int ComputeHash(byte* data, int count, ulong seed)
		{
			// Folds the 64-bit result by XORing a right-shifted copy with its truncated low part.
			long hash = ComputeHash64(data, count, seed);
			return (int)(hash >> jydelg.pobmof(36)) ^ (int)hash;
		}

		private unsafe static long ComputeHash64(byte* data, int count, ulong seed)
		{
			// data must point to at least count readable bytes; a negative count would convert to
			// a huge unsigned length.
			uint remaining = (uint)count;
			uint low = (uint)seed;
			uint high = (uint)(seed >> jydelg.pobmof(36));
			int offset = jydelg.pobmof(0);

			for (; remaining >= (uint)jydelg.pobmof(4); remaining -= (uint)jydelg.pobmof(4))
			{
				low += *(uint*)(data + offset);
				wjqxcj(ref low, ref high);
				low += *(uint*)(data + offset + jydelg.pobmof(13));
				wjqxcj(ref low, ref high);
				offset += jydelg.pobmof(4);
			}

			// Each leftover length adds its bytes together with its own constant; lengths above
			// three first consume one more word and mix.
			switch (remaining)
			{
				case 0:
					low += (uint)jydelg.pobmof(64);
					break;
				case 1:
					low += (uint)(jydelg.pobmof(215) | data[offset]);
					break;
				case 2:
					low += (uint)(jydelg.pobmof(216) | *(ushort*)(data + offset));
					break;
				case 3:
					low += (uint)jydelg.pobmof(670) | (uint)(data + offset)[jydelg.pobmof(2)] << jydelg.pobmof(35) | *(ushort*)(data + offset);
					break;
				case 4:
					low += *(uint*)(data + offset);
					wjqxcj(ref low, ref high);
					low += (uint)jydelg.pobmof(64);
					break;
				case 5:
					low += *(uint*)(data + offset);
					offset += jydelg.pobmof(13);
					wjqxcj(ref low, ref high);
					low += (uint)(jydelg.pobmof(215) | data[offset]);
					break;
				case 6:
					low += *(uint*)(data + offset);
					offset += jydelg.pobmof(13);
					wjqxcj(ref low, ref high);
					low += (uint)(jydelg.pobmof(216) | *(ushort*)(data + offset));
					break;
				case 7:
					low += *(uint*)(data + offset);
					offset += jydelg.pobmof(13);
					wjqxcj(ref low, ref high);
					low += (uint)jydelg.pobmof(670) | (uint)(data + offset)[jydelg.pobmof(2)] << jydelg.pobmof(35) | *(ushort*)(data + offset);
					break;
			}

			// Two final mixing rounds, then high is shifted left and ORed with low to form the
			// result.
			wjqxcj(ref low, ref high);
			wjqxcj(ref low, ref high);
			return (long)high << jydelg.pobmof(36) | low;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private static uint RotateLeft(uint value, int count)
		{
			return (value << (count & jydelg.pobmof(91))) | (value >> ((jydelg.pobmof(36) - count) & jydelg.pobmof(91)));
		}

		private static string Reverse(string text)
		{
			char[] chars = text.ToCharArray();
			Array.Reverse(chars);
			return new string(chars);
		}

		public static ulong GenerateSeed()
		{
			Guid guid = Guid.NewGuid();
			string text = guid.ToString();
			string reversed = Reverse(text);
			ulong upper = (uint)text.GetHashCode();
			ulong lower = (uint)reversed.GetHashCode();
			// Both hashes are cast to uint first, so widening them to ulong adds no sign bits.
			return upper << jydelg.pobmof(36) | lower;
		}

		/// <summary>
		/// Set once at type initialization, so it stays fixed within a process but differs between
		/// processes.
		/// </summary>
		public static readonly ulong DefaultSeed = GenerateSeed();
	}
}
