/*
 * Provides a Create method that returns a new SizedSource, typed as SourceBase, for a given width
 * and height.
 */
namespace IronPdf.Extensions {
    using Err = jydelf;
    using PType = jydawc;
    internal sealed class SizedSource : SourceBase {
        internal SizedSource(int width, int height) {
        }
        public static SourceBase Create(int width, int height)
            => new SizedSource(width, height);
    }
}
