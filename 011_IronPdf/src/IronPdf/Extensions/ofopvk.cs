/*
 * Subclass of ofopvd whose constructor passes ofoxdg.ryfcoj(97) to the context's muapyj.
 */
namespace IronPdf.Extensions
{
    internal class ofopvk : ofopvd
    {
		public ofopvk(ofopua context): base(context)
		{
			context.muapyj(ofoxdg.ryfcoj(97));
		}
	}
}
