/*
 * Declares two sealed internal classes that each only hold one RenderState field, with empty
 * constructors.
 */
namespace IronPdf.Extensions
{
    internal sealed class ChromeWorkerDelegation {
        internal RenderState handle;
		public ChromeWorkerDelegation()
		{
		}
    }

    internal sealed class ChromeAssemblyResolver {
        internal RenderState handler;
		internal ChromeAssemblyResolver()
		{
		}
    }
}
