/*
 * Entry type that passes its own type code to the ofoujy base constructor; it declares fixed
 * length constants, a value and three byte buffers, but does not override any parsing itself.
 */
namespace IronPdf.Extensions
{
	internal class ofoujb : ofoujy
	{
		private const int StartOffset = 0;

		private const int FirstLength = 16;

		private const int SecondLength = 8;

		private const int ThirdLength = 16;

		private const int FourthLength = 8;

		private const int FlagsLength = 4;

		private const int MaskValue = 15;

		private const int HeaderLength = 24;

		private bool isInitialized;

		private uint value;

		private byte[] firstBuffer;

		private byte[] secondBuffer;

		private byte[] thirdBuffer;

		public ofoujb(ofoujy parent, ofouiu reader)
			: base(parent, reader, (byte)ofoxdg.ryfcoj(77))
		{
		}
	}
}
