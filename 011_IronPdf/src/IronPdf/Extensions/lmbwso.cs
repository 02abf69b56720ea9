/*
 * Forwards both lmbwsh members to static lmbwlh methods; the private constructor blocks outside
 * instantiation.
 */
namespace IronPdf.Extensions
{
	internal sealed class lmbwso : lmbwsh
	{
		private lmbwso()
		{
		}

		void lmbwsh.kcrtlc(lmbwsi target, bool flag)
		{
			lmbwlh.icreei(target, flag);
		}

		void lmbwsh.kcrtld()
		{
			lmbwlh.icreej();
		}
	}
}
