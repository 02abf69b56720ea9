/*
 * Keeps a stack of oqlhit states above a fixed root state built from the owner. Pushing calls
 * fbbvlr on the state, and unwinding pops states down to a chosen one, calling fbbvlq on each.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class oqlhiq
    {
        private readonly oqlhit _rootState;

        private readonly Stack<oqlhit> _states = new Stack<oqlhit>();

        public oqlhiq(oqlhjq owner) => _rootState = new oqlhit(owner);

        public void fncwbd(oqlhit state)
        {
            _states.Push(state);

            state.fbbvlr();
        }

        public int avyz(oqlhit state)
        {
            if (!_states.Contains(state))
                throw new ArgumentException(oqlkwk.mkhgyn(407503), oqlkwk.mkhgyn(405563));

            // A state can be unwound only while it is on the stack and only once, because its
            // djbhoi flag is set afterward.
            if (state.djbhoi)
                throw new ArgumentException(oqlkwk.mkhgyn(405553), oqlkwk.mkhgyn(405563));

            int count = oqlkwl.mkhgyn(1);
            oqlhit popped = _states.Pop();
            popped.fbbvlq();
            while ((object) popped != state)
            {
                count += oqlkwl.mkhgyn(1);
                popped = _states.Pop();
                popped.fbbvlq();
            }

            state.djbhoi = oqlkwl.mkhgyn(1) != 0;
            return count;
        }

        public int Count => _states.Count;

        /// <summary>
        /// Falls back to the root state when the stack is empty, so a current state is always
        /// available.
        /// </summary>
        public oqlhit fjkucz => _states.Count == 0 ? _rootState : _states.Peek();
    }
}
