/*
 * A dqupsn whose xylyer adds nothing to the log or dumps.
 */
namespace IronPdf.Extensions
{
	internal sealed class dqupso : dqupsn
	{
		public dqupso(dqupur log)
			: base(log)
		{
		}

		public override void xylyer()
		{
		}
	}
}
