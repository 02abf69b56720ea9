/*
 * Stores a stack of boolean flags packed into uint words. mhnotz shifts each new flag into the
 * current word. When a marker bit shows the word is full, the word is first saved to a growable
 * array, and the current word restarts from its initial value. PopWord brings back the last saved
 * word.
 */
using System;

namespace IronPdf.Extensions
{
    internal class jydeax
    {
        private uint[] savedWords;

        private int savedCount;

        private uint currentWord;

        public jydeax()
        {
            this.currentWord = (uint)jydelg.pobmof(1);
        }

        /// <summary>
        /// The mask test runs before the shift, so a full word is saved whole and the new flag
        /// starts a fresh word.
        /// </summary>
        public void mhnotz(bool flag)
        {
            if ((this.currentWord & jydelg.pobmof(670)) != jydelg.pobmof(0))
            {
                this.PushWord();
            }
            this.currentWord = (this.currentWord << jydelg.pobmof(1) | (uint)((!flag) ? jydelg.pobmof(0) : jydelg.pobmof(1)));
        }

        public bool mhnoua()
        {
            return (uint)(this.currentWord & jydelg.pobmof(1)) > (uint)jydelg.pobmof(0);
        }

        /// <summary>
        /// Allocates the backing array lazily on the first save. Growth happens right after a store
        /// that fills the array, so the next store always has room.
        /// </summary>
        private void PushWord()
        {
            if (this.savedWords == null)
            {
                this.savedWords = new uint[jydelg.pobmof(35)];
            }
            this.savedWords[this.savedCount++] = this.currentWord;
            this.currentWord = (uint)jydelg.pobmof(1);
            if (this.savedCount >= this.savedWords.Length)
            {
                // Doubles the capacity and copies every saved word, keeping their order for
                // PopWord.
                uint[] array = new uint[jydelg.pobmof(2) * this.savedWords.Length];
                Array.Copy(this.savedWords, jydelg.pobmof(0), array, jydelg.pobmof(0), this.savedWords.Length);
                this.savedWords = array;
            }
        }

        private void PopWord()
        {
            // With no saved words this does nothing, and the current word is left unchanged.
            if (this.savedCount > jydelg.pobmof(0))
            {
                this.currentWord = this.savedWords[--this.savedCount];
            }
        }
    }
}
