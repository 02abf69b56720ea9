/*
 * Keeps a stack of booleans packed into uint words. PushBit shifts each bit into currentWord; when
 * a mask test finds a set bit there, SaveWord first moves the word onto savedWords and restarts
 * it. PeekBit reads currentWord through a mask, and RestoreWord brings back the latest saved word.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class BitStack
    {
        private uint[] savedWords;

        private int savedCount;

        private uint currentWord;

        public BitStack()
        {
            currentWord = (uint)dquyjj.rdaihh(1);
        }

        public void PushBit(bool bit)
        {
            int overflow = (int)currentWord & dquyjj.rdaihh(2127);
            if (overflow != 0)
            {
                SaveWord();
            }
            currentWord = currentWord << dquyjj.rdaihh(1) | (uint)(bit ? dquyjj.rdaihh(1) : dquyjj.rdaihh(0));
        }

        public bool PeekBit()
        {
            return (uint)((int)currentWord & dquyjj.rdaihh(1)) > (uint)dquyjj.rdaihh(0);
        }

        private void SaveWord()
        {
            if (savedWords == null)
            {
                // Storage is allocated only on the first save, so a stack that never fills a word
                // keeps savedWords null.
                savedWords = new uint[dquyjj.rdaihh(35)];
            }
            savedWords[savedCount] = currentWord;
            savedCount += dquyjj.rdaihh(1);
            currentWord = (uint)dquyjj.rdaihh(1);
            int capacity = savedWords.Length;
            // Growth runs right after a store fills the last slot, so the next store always has
            // room.
            if (savedCount >= capacity)
            {
                uint[] grown = new uint[dquyjj.rdaihh(2) * capacity];
                Array.Copy(savedWords, dquyjj.rdaihh(0), grown, dquyjj.rdaihh(0), capacity);
                savedWords = grown;
            }
        }

        private void RestoreWord()
        {
            if (savedCount > dquyjj.rdaihh(0))
            {
                savedCount -= dquyjj.rdaihh(1);
                currentWord = savedWords[savedCount];
            }
        }
    }
}
