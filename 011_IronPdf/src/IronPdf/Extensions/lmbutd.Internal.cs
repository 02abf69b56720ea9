/*
 * Keeps saved graphics states on a stack above a fallback state built from the worker. Save pushes
 * a state, Restore pops down to a given state, and GlobalState returns the top of the stack or the
 * fallback.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;

    internal class GraphicsStateStack {
        private readonly GraphicsState globalState;
        private readonly Stack<GraphicsState> graphicsStates = new Stack<GraphicsState>();

        public GraphicsStateStack(RenderWorker worker) {
            this.globalState = new GraphicsState(worker); 
        }

        public void Save(GraphicsState state) {
            this.graphicsStates.Push(state);
            state.OnSaved();
        }

        public int Restore(GraphicsState state)
        {
            // The state must be on the stack and not yet restored, or an ArgumentException is
            // thrown.
            if (!this.graphicsStates.Contains(state))
            {
                throw new ArgumentException(StringConstants.Get(393995), StringConstants.Get(394007));
            }
            if (state.IsRestored)
            {
                throw new ArgumentException(StringConstants.Get(394001), StringConstants.Get(394007));
            }
            // The count includes the target. For example, after saving A, B and C, restoring A
            // pops and marks three states.
            int count = 1;
            GraphicsState graphicsState = this.graphicsStates.Pop();
            graphicsState.MarkRestored();
            while (!ReferenceEquals(graphicsState, state))
            {
                count++;
                graphicsState = this.graphicsStates.Pop();
                graphicsState.MarkRestored();
            }
            state.IsRestored = true;
            return count;
        }

        public int Count =>
            this.graphicsStates.Count;

        public GraphicsState GlobalState
        {
            get
            {
                if (this.graphicsStates.Count != 0)
                {
                    return this.graphicsStates.Peek();
                }
                return this.globalState;
            }
        }
    }
}
