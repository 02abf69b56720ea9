/*
 * Stores one operand and returns whatever the target's vxslyg call yields for it.
 */
namespace IronPdf.Extensions
{
	internal class lmbqzr : lmbqzo
	{
		protected readonly lmbqzc operand;
		public lmbqzr(lmbqzc value) => operand = value;
		public virtual lmbqzi xkfqkg(lmbqzi target) => target.vxslyg(operand);
	}
}
