/*
 * A type with only a private constructor, so other types cannot create instances of it.
 */
namespace IronPdf.Extensions {
    internal class NoInstance {
        private NoInstance() {
        }
    }
}
