/*
 * Decodes text by XOR-ing every character with one value built from a seed and a key byte array
 * read from an embedded assembly resource, and computes Adler-32 checksums. EncodedStrings.Decode
 * forwards to the single KeyTable instance. Its static constructor first stores the name provider
 * and then builds that instance, which loads the key from the resource named by
 * GetKeyResourceName. Adler32 is independent of the decoding code.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace IronPdf.Extensions {
	/// <summary>
	/// This is an internal only class. Please don't use it
	/// </summary>
	internal sealed class EncodedStrings {
		public static string Decode(string text, int seed) {
			return EncodedStrings.KeyTable.Instance.Decode(text, seed);
		}

		public static string GetKeyResourceName()
		{
			char[] chars = seyvvz.vgnykm(@"j`d%nOV!xwl[oLK^", 59856).ToCharArray();
			
			// Walks from the last character, XOR-ing each with the same computed value.
			for (int i = chars.Length ; --i >= 0 ; )
				chars[i] = (char) (chars[i] ^ (seyvvw.vgnykc(2518) - seyvvw.vgnykc(2519) + seyvvw.vgnykc(2520)));
				
			return new string(chars);
		}

		private sealed class KeyTable {
			private KeyTable() {
				// When the named resource is absent, no key array is created.
				Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName.Invoke());
				if (stream != null) {
					key = new byte[seyvvw.vgnykc(2536) - seyvvw.vgnykc(2537) >> seyvvw.vgnykc(6)];
					stream.Read(key, ~((-(-(seyvvw.vgnykc(2538) ^ seyvvw.vgnykc(2539)) >> seyvvw.vgnykc(7)) ^ seyvvw.vgnykc(2540)) + seyvvw.vgnykc(2541)) - seyvvw.vgnykc(2542), key.Length);
				}
			}

			public string Decode(string text, int seed) {
				int index = text.Length;
				char[] chars = text.ToCharArray();
				for (--index; index >= 0; --index) {
					// The key index ignores the loop index, so every character is XORed with the
					// same key byte ORed with seed, and decoding twice with one seed restores the
					// text.
					chars[index] = (char)(chars[index] ^ (key[
										seed & (~(-((~seyvvw.vgnykc(2543) ^ seyvvw.vgnykc(2544)) - seyvvw.vgnykc(2545) ^ seyvvw.vgnykc(2546)) ^ seyvvw.vgnykc(2547)) ^ seyvvw.vgnykc(2548))] | seed));
				}
				return new string(chars);
			}

			public static readonly KeyTable Instance;
			private static readonly NameProvider resourceName;
			private byte[] key;
			
			static KeyTable() {
				// This must run before Instance is built, because the instance constructor invokes
				// resourceName.
				resourceName = new NameProvider(EncodedStrings.GetKeyResourceName);
				Instance = new KeyTable();
			}
		}

		private delegate string NameProvider();
	}

	internal sealed class Adler32 {
		private const int Base = 65521;
		private const int MaxBlock = 5552;
		internal long Update(long adler, byte[] buffer, int offset, int count) {
			// A null buffer returns 1, the Adler-32 starting value, and ignores adler.
			if (buffer == null) {
				return 1L;
			}
			long s1 = adler & 65535L;
			long s2 = (adler >> 16 & 65535L);
			while (count > 0) {
				int num = count < MaxBlock ? count : MaxBlock;
				// Bytes are summed sixteen at a time, then the remainder, and both sums are
				// reduced modulo Base once per block of at most MaxBlock bytes.
				for (count -= num; num >= 16; ) {
					for (int i = 0; i < 16; i++) {
						s1 += buffer[offset++] & 255;
						s2 += s1;
					}
					num -= 16;
				}
				if (num != 0) {
					do {
						s1 += buffer[offset++] & 255;
						s2 += s1;
					}
					while (--num != 0);
				}
				s1 %= Base;
				s2 %= Base;
			}
			// Starting from adler 1 over the byte 97, s1 and s2 both become 98, giving 0x00620062.
			return s2 << 16 | s1;
		}
	}
}
