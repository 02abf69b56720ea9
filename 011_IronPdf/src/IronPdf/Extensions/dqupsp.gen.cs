/*
 * Another dqupsn with an empty xylyer, so it writes no entries.
 */
namespace IronPdf.Extensions
{
	internal sealed class dqupsp : dqupsn
	{
		public dqupsp(dqupur log)
			: base(log)
		{
		}

		public override void xylyer()
		{
		}
	}
}
