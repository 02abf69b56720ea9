/*
 * Implements dquwup by passing each call, with its arguments, straight on to static methods of
 * dquwnp.
 */
namespace IronPdf.Extensions
{
    sealed class dquwuw : dquwup
    {
        private dquwuw()
        {
        }

        void dquwup.xaeiay(dquwuq item, bool flag)
        {
            dquwnp.dwmqtn(item, flag);
        }

        void dquwup.xaeiaz()
        {
            dquwnp.dwmqtq();
        }
    }
}
