/*
 * Abstract base with no members; its protected constructor allows only subclasses to create
 * instances.
 */
namespace IronPdf.Extensions {
    internal abstract class EmptyBase {
        protected EmptyBase() {
        }
    }
}
