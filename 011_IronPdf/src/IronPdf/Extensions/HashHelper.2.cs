/*
 * Produces hash values: one folds a 64-bit hash of a byte buffer down to 32 bits, and the other
 * builds a 64-bit value from a new GUID's text and that text reversed, so it differs on every
 * call.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	static partial class HashHelper
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		static unsafe int XxHash64UnsafeOptimizedBuffer(byte* data, int length, ulong seed)
		{
			long hash = ComputeHash64(data, length, seed);

			// XOR of the upper and lower 32 bits lets all 64 bits of the hash affect the int
			// result.
			return (int)(hash >> 32) ^ (int)hash;
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private static uint RotateLeft(uint value, int count)
		{
			return value << (count & fvedlp.igfdbs(94)) | value >> (fvedlp.igfdbs(36) - count & fvedlp.igfdbs(94));
		}
		private static string Reverse(string text)
		{
			char[] characters = text.ToCharArray();
			// Array.Reverse works in place, so this reverses the fresh array returned by
			// ToCharArray.
			char[] reversed = characters;
			Array.Reverse(reversed);
			return new string(reversed);
		}
		public static ulong XxHash64UnsafeOptimized()
		{
			Guid id = Guid.NewGuid();
			string text = id.ToString();
			string reversedText = Reverse(text);
			UInt32 high = (UInt32)text.GetHashCode();
			UInt32 low = (UInt32)reversedText.GetHashCode();
			// The forward text's hash fills the upper 32 bits and the reversed text's hash fills
			// the lower 32.
			return ((ulong)high << 32) | low;
		}
	}
}
