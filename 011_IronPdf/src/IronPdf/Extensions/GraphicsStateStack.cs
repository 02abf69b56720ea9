/*
 * Keeps a stack of pushed GraphicsState objects above a fixed root state, which serves as Current
 * when nothing is pushed. Restore pops down to and including a given state, marks each popped
 * state restored, and returns how many it removed.
 */
namespace IronPdf.Extensions {
    using System;
    using System.Collections.Generic;

    internal class GraphicsStateStack {
        private readonly GraphicsState rootState;
        private readonly Stack<GraphicsState> states = new Stack<GraphicsState>();
        public GraphicsStateStack(jydayi owner) => rootState = new GraphicsState(owner);
        public void Push(GraphicsState state) {
            states.Push(state);
            state.OnPushed();
        }
        public int Restore(GraphicsState state) {
            GraphicsState popped;
            // Restoring a state that is not on the stack, or one already restored, throws
            // ArgumentException before anything is popped.
            if (!states.Contains(state)) throw new ArgumentException(jydelf.pobmof(393705), jydelf.pobmof(393717));
            if (state.IsRestored) throw new ArgumentException(jydelf.pobmof(393679), jydelf.pobmof(393717));
            // Example: with A, B and C pushed in that order, restoring A pops C, B and A and
            // returns 3.
            int count = 1;
            while (true) {
                popped = states.Pop();
                popped.MarkRestored();
                if ((object)popped == (object)state) break;
                count += 1;
            }
            state.IsRestored = true;
            return count;
        }
        public int Count => states.Count;
        public GraphicsState Current => ((states.Count == 0) ? rootState : states.Peek());
    }
}
