/*
 * Its constructor sends one fixed signal to the target and stores nothing.
 */
namespace IronPdf.Extensions
{
	internal sealed class dquqhn : dquqhf
	{
		public dquqhn(dquqfy target)
		{
			target.rhhbtt(dquqga.zppbxf);
		}
	}
}
