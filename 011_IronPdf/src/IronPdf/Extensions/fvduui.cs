/*
 * Pairs text with bytes in an fvduzz. With qwshrz set, layfdh yields the bytes and a details
 * string that gets a fixed suffix. Otherwise a fixed text is paired with bytes from fvduzp.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class fvduui : fvdvaa
	{
		private fvdvat options;

		public fvduui(fvdvat source)
		{
			options = source;
		}

		public fvduzz yoplkl()
		{
			string text;
			byte[] data;
			if (options.qwshrz)
			{
				data = layfdh(options, out string details);
				text = details + fvdvhf.lgbvvv(fvedlo.igfdbp(84955), fvedlp.igfdbs(1531));
			}
			else
			{
				text = fvdvhf.lgbvvv(fvedlo.igfdbp(84926), fvedlp.igfdbs(713));
				data = fvduzp.prfxro(options).sebbfq();
			}
			return new fvduzz(text, data);
		}
	}
}
