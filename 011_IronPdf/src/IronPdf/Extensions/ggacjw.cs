/*
 * Holds a ggacik source and a byte buffer sized by ggakdd.aibjvo; vkkmnl later sets the active
 * flag.
 */
namespace IronPdf.Extensions
{

    internal class ggacjw : ggacjj
    {
        private const int BufferSize = 4096;
        private ggacik source;
        private byte[] buffer;
        private bool isActive;
        public ggacjw(ggacik source)
        {
            this.source = source;
            buffer = new byte[ggakdd.aibjvo(176)];
        }
        public override void vkkmnl()
        {
            // The flag is true when ggakdd.aibjvo(1) returns any nonzero value.
            isActive = ggakdd.aibjvo(1) != 0;
        }
    }
}
