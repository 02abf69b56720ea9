/*
 * Wraps a wwbhia source in a wwbhiz subclass, allocating a byte buffer at construction and setting
 * a flag when tebamx runs.
 */
namespace IronPdf.Extensions {
    internal class wwbhjm : wwbhiz
    {
        private const int BufferSize = 4096;
        private byte[] buffer;
        private bool flag;
        public wwbhjm(wwbhia source)
        {
            fyksjy = source;
            buffer = new byte[(int)wwbpct.dulxbi(176)];
        }
        public override void tebamx()
        {
            // The flag becomes true only when dulxbi returns a nonzero value.
            flag = ((uint)wwbpct.dulxbi(1)) > 0;
        }
    }
}
