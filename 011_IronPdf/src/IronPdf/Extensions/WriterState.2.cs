/*
 * Holds writer state in public fields: current and pending items, an item stack, start and finish
 * flags, two integer limits and a text buffer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
namespace IronPdf.Extensions
{
    internal sealed class WriterState
    {
        public object CurrentItem;
        /// <summary>
        /// ItemStack is left null, unlike Buffer, so it must be assigned before use.
        /// </summary>
        public Stack ItemStack;
        public esytjt Handler;
        public object PendingItem;
        public bool IsStarted;
        public bool IsFinished;
        public int Limit = esyylg.vnctql(4321);
        public esytjo Options;
        public StringBuilder Buffer = new StringBuilder();
        public int MaxLength = esyylg.vnctql(1184);
    }
}
