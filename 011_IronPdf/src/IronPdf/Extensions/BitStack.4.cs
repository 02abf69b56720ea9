using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A growable stack of boolean values, packed into words.
    /// </summary>
    internal class BitStack
    {
        #region Fields

        private uint[] words;
        private int count;
        private uint current;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Constructs the stack.
        /// </summary>
        public BitStack() => current =
        (uint)lvmxrj.dykfqh(1);

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Pushes a value. When the current word is full, it is stored first
        /// and a new word is started.
        /// </summary>
        /// <param name="value">The value to push.</param>
        public void Push(bool value)
        {
            // The word starts with a single marker bit, and each push shifts it up; when the
            // marker reaches the tested bit the word is full and is stored.
            if (((int)current & lvmxrj.dykfqh(670)) != 0)
            {
                PushWord();
            }
            // The new value goes into the lowest bit, so the top of the stack is always bit 0.
            current = current << lvmxrj.dykfqh(1) | (uint)(value ? lvmxrj.dykfqh(1) : lvmxrj.dykfqh(0));
        }

        /// <summary>
        /// Removes the top value.
        /// </summary>
        /// <returns>The value that was removed.</returns>
        public bool Pop()
        {
            bool result = (uint)((int)current &
                lvmxrj.dykfqh(1)) > (uint)lvmxrj.dykfqh(0);
            current = current >> lvmxrj.dykfqh(1);
            // Only the marker is left, so this word is empty and the stored word below it becomes
            // current again.
            if ((int)current == lvmxrj.dykfqh(1))
            {
                PopWord();
            }
            return result;
        }

        /// <summary>
        /// Returns the top value without removing it.
        /// </summary>
        /// <returns>The top value.</returns>
        public bool Peek() => (uint)((int)current &
            lvmxrj.dykfqh(1)) > (uint)lvmxrj.dykfqh(0);

        private void PushWord()
        {
            if (words == null)
            {
                words = new uint[lvmxrj.dykfqh(35)];
            }
            // The store happens before the size check, so the array grows as soon as it is full
            // and the next store always has room.
            words[count++] = current;
            current = (uint)lvmxrj.dykfqh(1);
            int length = words.Length;
            if (count >= length)
            {
                uint[] grown = new uint[lvmxrj.dykfqh(7) * length];
                Array.Copy(words, lvmxrj.dykfqh(0),
                           grown, lvmxrj.dykfqh(0),
                           length);
                words = grown;
            }
        }

        private void PopWord()
        {
            if (count > lvmxrj.dykfqh(0))
            {
                // With no stored words, current stays at the bare marker.
                current = words[--count];
            }
        }

        #endregion Methods
    }
}
