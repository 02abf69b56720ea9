/*
 * Passes every character run from wxggwi straight to the lmbxyq writer given at construction.
 */
namespace IronPdf.Extensions
{
	internal class lmbxwn : lmbxwm
	{
		private lmbxyq writer;

		internal lmbxwn(lmbxyq output)
		{
			writer = output;
		}

		internal override void wxggwi(char[] chars, int index, int count)
		{
			writer.qtbxal(chars, index, count);
		}
	}
}
