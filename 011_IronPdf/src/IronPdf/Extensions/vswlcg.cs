/*
 * Each trahyd call builds and returns a new vswlcf instance.
 */
namespace IronPdf.Extensions
{
    internal sealed class vswlcg : vswlal<vswlce>, vswlak
    {
        public vswlam trahyd()
        {
            return new vswlcf();
        }
    }
}
