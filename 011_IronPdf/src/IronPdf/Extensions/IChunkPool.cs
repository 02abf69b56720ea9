/*
 * Pool contract with Rent, taking a requested size, and a parameterless Clear.
 */
namespace IronPdf.Extensions
{
	internal interface IChunkPool
	{
		fvecmn Rent(int size);

		void Clear();
	}
}
