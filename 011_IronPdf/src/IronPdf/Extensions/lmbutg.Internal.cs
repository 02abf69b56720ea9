/*
 * Holds one graphics state: its worker, its current transform and a restored flag. The renderer
 * and pattern constructors set that object's State back to this instance.
 */
namespace IronPdf.Extensions {
    internal class GraphicsState {
        private readonly RenderWorker worker;
        private TransformMatrix currentTransformation;
        internal ImageRenderer imageRenderer;
        public bool IsRestored;

        public GraphicsState(RenderWorker worker) {
            this.worker = worker;
        }

        public GraphicsState(RenderWorker worker, ImageRenderer imageRenderer) {
            this.worker = worker;
            this.imageRenderer = imageRenderer;
            // imageRenderer must be non-null here, and the renderer and the state end up referring
            // to each other.
            this.imageRenderer.State = this;
        }

        public GraphicsState(RenderWorker worker, PaintPattern paintPattern) {
            this.worker = worker;
            paintPattern.State = this;
        }

        public void MarkRestored() {
            this.IsRestored = true;
        }

        public void OnSaved() {
        }

        public TransformMatrix CurrentTransformation {
            get => this.currentTransformation;
            set => this.currentTransformation = value;
        }
    }
}
