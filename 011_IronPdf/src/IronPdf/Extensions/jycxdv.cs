/*
 * Passes the stored jycxdh to uvklqi on each item given to xhvbpj.
 */
namespace IronPdf.Extensions
{
    internal class jycxdv : jycxdt
    {
        protected readonly jycxdh udplgu;

        public jycxdv(jycxdh value) => udplgu = value;

        public virtual jycxdn xhvbpj(jycxdn item) => item.uvklqi(udplgu);
    }
}
