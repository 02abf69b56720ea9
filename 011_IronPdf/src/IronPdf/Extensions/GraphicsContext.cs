/*
 * Holds drawing state for one bitmap: an optional operation, the current path segments, and a left
 * flag. GraphicsContextStack sets and reads that flag.
 */
namespace IronPdf.Extensions
{
    internal sealed class GraphicsContext
    {
        private readonly esyuyi bitmap;
        private esyuys pathSegments;
        internal esyuym operation;
        public bool IsLeft;

        public GraphicsContext(esyuyi bitmap)
        {
            this.bitmap = bitmap;
        }
        /// <summary>
        /// Links the operation back to this context through tsljes, so the operation can reach the
        /// context later.
        /// </summary>
        public GraphicsContext(esyuyi bitmap, esyuym operation)
        {
            this.bitmap = bitmap;
            this.operation = operation;
            this.operation.tsljes = this;
        }

        /// <summary>
        /// Registers this context on the page setup through igesfk.
        /// </summary>
        public GraphicsContext(esyuyi bitmap, esyuyj pageSetup)
        {
            this.bitmap = bitmap;
            pageSetup.igesfk = this;
        }

        /// <summary>
        /// Leave only sets IsLeft; once set, GraphicsContextStack.Leave rejects this context.
        /// </summary>
        public void Leave()
        {
            this.IsLeft = true;
        }
        public void Enter()
        {
            //NOOP
        }
        public esyuys PathSegments
        {
            get
            {
                return this.pathSegments;
            }
            set
            {
                this.pathSegments = value;
            }
        }
    }
}
