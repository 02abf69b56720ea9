/*
 * Holds the result of decoding a BMP image. It has four byte buffers, each with its own length, an
 * output buffer with its length, the settings it was made with, and two int/bool pairs.
 * BmpImageSource.wgtyhp creates an instance with its settings and hands it to BmpImageInfo.Decode.
 * Only the output buffer and its length have public setters; the other buffers and lengths can be
 * set only from inside the assembly. ResolveCode is a separate static lookup from one int code to
 * another.
 */
namespace IronPdf.Extensions {
	internal class BmpDecodedImage : ggagog {
		private byte[] firstBuffer;
		private int firstBufferLength;
		private byte[] secondBuffer;
		private int secondBufferLength;
		private byte[] thirdBuffer;
		private byte[] fourthBuffer;
		private int thirdBufferLength;
		private int fourthBufferLength;
		private byte[] outputBuffer;
		private int outputBufferLength;
		internal readonly ggagfp Settings;
		public int FirstValue;
		public bool FirstFlag;
		public int SecondValue;
		public bool SecondFlag;

		/// <summary>
		/// Private, so code outside the class must use the constructor that takes settings, and
		/// Settings is then always assigned.
		/// </summary>
		private BmpDecodedImage() {
		}

		/// <summary>
		/// Settings is readonly and is assigned only here, so it cannot be swapped once the image
		/// exists.
		/// </summary>
		internal BmpDecodedImage(ggagfp settings) {
			Settings = settings;
		}

		public byte[] FirstBuffer {
			get => firstBuffer;
			internal set => firstBuffer = value;
		}

		public int FirstBufferLength {
			get => firstBufferLength;
			internal set => firstBufferLength = value;
		}

		public byte[] SecondBuffer {
			get => secondBuffer;
			internal set => secondBuffer = value;
		}

		public int SecondBufferLength {
			get => secondBufferLength;
			internal set => secondBufferLength = value;
		}

		public byte[] ThirdBuffer {
			get => thirdBuffer;
			internal set => thirdBuffer = value;
		}

		public byte[] FourthBuffer {
			get => fourthBuffer;
			internal set => fourthBuffer = value;
		}

		public int ThirdBufferLength {
			get => thirdBufferLength;
			internal set => thirdBufferLength = value;
		}

		public int FourthBufferLength {
			get => fourthBufferLength;
			internal set => fourthBufferLength = value;
		}

		/// <summary>
		/// Unlike the other buffers, this one and OutputBufferLength can be set from outside the
		/// assembly.
		/// </summary>
		public byte[] OutputBuffer {
			get => outputBuffer;
			set => outputBuffer = value;
		}

		public int OutputBufferLength {
			get => outputBufferLength;
			set => outputBufferLength = value;
		}
		
		/// <summary>
		/// Subtracts a fixed offset from the code and switches on the difference. Thirteen specific
		/// differences each return their own constant, and any other code falls to the default
		/// result.
		/// </summary>
		internal static int ResolveCode(int code) {
			var value = code;
			// The constants are computed in unchecked context, so intermediate overflow wraps
			// instead of throwing.
			switch (value - unchecked(-(623651869 ^ -623651972))) {
				case 5:
					return unchecked(-1072745726 + 537059300 - -535686363);
				case 13:
					return unchecked(-(488 >> 3));
				case 6:
					return unchecked(-(-2033167036 - 111309572)) >> 4 ^ -134029797;
				case 14:
					return unchecked(508731908 - 508731964);
				case 11:
					return (-340487364 ^ 340487324) << 1 >> 2;
				case 7:
					return unchecked(~(591009191 + 258889333) + 409699715 - -440198058) >> 4;
				case 16:
					return (120607887 ^ -120610737) >> 6;
				case 0:
					return (unchecked(-1188869399 + 623647407) ^ 565222092) >> 2;
				case 15:
					return ~(1039322404 >> 1 ^ 519661242);
				case 10:
					return unchecked(-~(-(-138163515) + -298443800) + 160280244);
				case 22:
					return unchecked(-(37));
				case 21:
					return unchecked((-144228593 ^ -474452740) - 350180495) >> 2;
				case 17:
					return ~((-229317352 ^ -229317188) >> 2) << 7 >> 7;
				default:
					return ~unchecked(666586446 - 666586319) >> 7;
			}
		}
	}
}
