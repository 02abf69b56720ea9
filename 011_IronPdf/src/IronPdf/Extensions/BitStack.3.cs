/*
 * Stores a stack of boolean flags as bits of currentWord. Push shifts each new value in at the low
 * end and Peek reads it back, while Pop restores earlier words from savedWords.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal sealed partial class BitStack
	{
		private uint[] savedWords;
		private int savedCount;
		private uint currentWord;
		public BitStack()
		{
			currentWord = (uint)esyylg.vnctql(2);
		}

		public void Push(bool value)
		{
			if (((int)currentWord & esyylg.vnctql(2112)) != 0)
			{
				xoueti();
			}
			currentWord = currentWord << esyylg.vnctql(2) | (uint)(value ? esyylg.vnctql(2) : esyylg.vnctql(0));
		}

		public bool Peek()
		{
			return (uint)((int)currentWord & esyylg.vnctql(2)) > (uint)esyylg.vnctql(0);
		}

		private void Pop()
		{
			if (savedCount > esyylg.vnctql(0))
			{
				// savedCount is decremented before it is used as an index, so it always points one
				// past the last saved word.
				savedCount -= esyylg.vnctql(2);
				currentWord = savedWords[savedCount];
			}
		}

	}
}
