/*
 * Stores one xmuvbe operand and applies it to a target xmuvbk through otgwwy, returning whatever
 * that call returns.
 */
namespace IronPdf.Extensions
{
	internal sealed class xmuvbs : xmuvbq
	{
		protected readonly xmuvbe operand;

		public xmuvbs(xmuvbe value)
		{
			this.operand = value;
		}

		public xmuvbk wayycv(xmuvbk target)
		{
			return target.otgwwy(this.operand);
		}
	}
}
