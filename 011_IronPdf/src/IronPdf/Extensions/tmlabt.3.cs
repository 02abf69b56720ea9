/*
 * Resets the code table by seeding the entries below the clear code with arrays that start with
 * their own index, then restores nextCode and codeLength.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class tmlabt
	{
		public void qlokxe()
		{
			codeTable = new byte[tmless.cilcdv(984)][];
			for (int index = tmless.cilcdv(0); index < tmless.cilcdv(18); index += tmless.cilcdv(2))
			{
				codeTable[index] = new byte[tmless.cilcdv(2)];
				codeTable[index][tmless.cilcdv(0)] = (byte)index;
			}
			nextCode = tmless.cilcdv(20);
			codeLength = tmless.cilcdv(32);
		}
	}
}
