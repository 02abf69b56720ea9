/*
 * Specializes vswlal over vswldh; trahyd returns a new vswlbs on each call.
 */
namespace IronPdf.Extensions
{
    internal sealed class vswlbf : vswlal<vswldh>, vswlak
    {
        public vswlam trahyd()
        {
            return new vswlbs();
        }

        public vswlbf()
        {
        }
    }
}
