using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Tracks nested GraphicsContext instances over one bitmap. A root context is returned whenever
    /// nothing has been entered.
    /// </summary>
    internal sealed class GraphicsContextStack
    {
        public GraphicsContextStack(esyuyi bitmap)
        {
            rootContext = new GraphicsContext(bitmap);
        }

        readonly GraphicsContext rootContext;
        private readonly Stack<GraphicsContext> contexts = new Stack<GraphicsContext>();

        public void Enter(GraphicsContext context)
        {
            contexts.Push(context);
            context.Enter();
        }

        /// <summary>
        /// Pops every context above and including the given one, marking each one left. It returns
        /// a count accumulated per popped context. It throws ArgumentException if the context is
        /// not on the stack or was already left.
        /// </summary>
        public int Leave(GraphicsContext context)
        {
            if (!contexts.Contains(context))
            {
                throw new ArgumentException(esyylf.vnctqi(614623), esyylf.vnctqi(614603));
            }

            if (context.IsLeft)
            {
                throw new ArgumentException(esyylf.vnctqi(614641), esyylf.vnctqi(614603));
            }

            int iCount = esyylg.vnctql(2);
            GraphicsContext gn = contexts.Pop();
            gn.Leave();
            // Contexts entered after the target are closed implicitly, so leaving an outer context
            // also unwinds the inner ones.
            while (gn != context)
            {
                iCount += esyylg.vnctql(2);
                gn = contexts.Pop();
                context.IsLeft = esyylg.vnctql(2) != 0;
                gn.Leave();
            }

            context.IsLeft = esyylg.vnctql(2) != 0;
            return iCount;
        }

        /// <summary>
        /// Depth counts only entered contexts, never the root.
        /// </summary>
        public int Depth
        {
            get
            {
                return contexts.Count;
            }
        }

        public GraphicsContext Current
        {
            get
            {
                if (contexts.Count == 0) return rootContext;
                return contexts.Peek();
            }
        }
    }
}
