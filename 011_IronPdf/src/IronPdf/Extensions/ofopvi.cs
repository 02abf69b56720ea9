/*
 * Holds a byte buffer allocated at construction and a flag that the yorxjs override sets.
 */
namespace IronPdf.Extensions
{
    internal class ofopvi : ofopuw
    {
        public ofopvi(ofopua context): base(context)
        {
			buffer = new byte[ofoxdg.ryfcoj(176)];
        }
        public override  void yorxjs()
        {
           // Any nonzero result turns the flag on.
           enabled = ofoxdg.ryfcoj(1) != 0;
        }

		private const int BufferSize = 4096;
		private byte[] buffer;
		private bool enabled;
    }
}
