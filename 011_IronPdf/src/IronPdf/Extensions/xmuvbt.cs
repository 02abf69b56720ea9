/*
 * Stores one xmuvbe operand and applies it to a target xmuvbk through otgwwz, returning that
 * call's result.
 */
namespace IronPdf.Extensions
{
	internal sealed class xmuvbt : xmuvbq
	{
		protected readonly xmuvbe operand;

		public xmuvbt(xmuvbe value)
		{
			this.operand = value;
		}

		public xmuvbk wayycv(xmuvbk target)
		{
			return target.otgwwz(this.operand);
		}
	}
}
