/*
 * Holds one saved drawing state: its owner, a transform, and whether a restore has popped it. The
 * two constructors that take a second object link this state into that object, so the object can
 * reach it.
 */
namespace IronPdf.Extensions {
    internal class GraphicsState {
        private readonly jydayi owner;
        private jydays transform;
        internal jydaym content;
        /// <summary>
        /// GraphicsStateStack.Restore sets this once the state has been popped.
        /// </summary>
        public bool IsRestored = false;
        public GraphicsState(jydayi owner) => this.owner = owner;
        public GraphicsState(jydayi owner, jydaym content) {
            this.owner = owner;
            this.content = content;
            this.content.arnxew = this;
        }
        public GraphicsState(jydayi owner, jydayj target) {
            this.owner = owner;
            target.etjmai = this;
        }
        public void MarkRestored() => IsRestored = true;
        public void OnPushed() { }
        public jydays Transform {
            get => transform;
            set => transform = value;
        }
    }
}
