/*
 * Abstract base over jydayo whose two overridden properties return the base values.
 */
namespace IronPdf.Extensions {
    internal abstract class SourceBase : jydayo {
        public override int vrjanv => base.vrjanv;
        public override int vrjanw => base.vrjanw;
        protected SourceBase() : base() { }
    }
}
