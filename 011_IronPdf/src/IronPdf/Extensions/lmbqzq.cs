/*
 * Stores one operand and returns whatever the target's vxslyf call yields for it.
 */
namespace IronPdf.Extensions
{
	internal class lmbqzq : lmbqzo
	{
		protected readonly lmbqzc operand;
		public lmbqzq(lmbqzc value) => operand = value;
		public virtual lmbqzi xkfqkg(lmbqzi target) => target.vxslyf(operand);
	}
}
