/*
 * Pairs a DataSource with a byte buffer whose size comes from a Constants lookup at construction.
 */
namespace IronPdf.Extensions
{
    internal class BufferedSource : SourceBase
    {
        private const int BufferSize = 4096;

        private DataSource source;
        private byte[] buffer;
        private bool enabled;

        public BufferedSource(DataSource dataSource)
        {
            source = dataSource;
            buffer = new byte[Constants.Get( 176)];
        }

        public override void Initialize()
        {
            // Stays false until Initialize is called, and any nonzero lookup value enables it.
            enabled = Constants.Get( 1) != 0;
        }

    }
}
