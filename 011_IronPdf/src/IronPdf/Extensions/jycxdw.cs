/*
 * Passes the stored jycxdh to uvklqj on each item given to xhvbpj.
 */
namespace IronPdf.Extensions
{
    internal class jycxdw : jycxdt
    {
        protected readonly jycxdh chwknd;

        public jycxdw(jycxdh value) => chwknd = value;

        public virtual jycxdn xhvbpj(jycxdn item) => item.uvklqj(chwknd);
    }
}
