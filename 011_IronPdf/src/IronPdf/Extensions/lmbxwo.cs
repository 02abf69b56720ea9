/*
 * Forwards character runs synchronously to the wrapped lmbxyv writer; the Task-returning wxggwj
 * throws instead of writing anything.
 */
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
	internal class lmbxwo : lmbxwm
	{
		private lmbxyv writer;

		internal lmbxwo(lmbxyv output)
		{
			writer = output;
		}

		internal override void wxggwi(char[] chars, int index, int count)
		{
			writer.tkyfwg(chars, index, count);
		}

		internal override Task wxggwj(char[] chars, int index, int count)
		{
			throw lmbxwe.xquocz;
		}
	}
}
