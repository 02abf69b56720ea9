/*
 * Returns a new byte array of the requested length, filled by one shared static vswprh instance.
 */
namespace IronPdf.Extensions {
    internal sealed class vswpra {
        private static readonly vswprf random = new vswprh();
        private vswpra() {
        }
        public static byte[] ymigrm(int length) {
            byte[] buffer = new byte[length];
            vswpra.random.tvxjtp(buffer);
            return buffer;
        }
    }
}
