namespace IronPdf.Extensions {
    /// <summary>
    /// Abstract base for one filter step; derived classes set isDone themselves, since nothing here
    /// ever changes it after construction, where it starts false.
    /// </summary>
    internal abstract class ChainedFilter
    {
        /// <summary>
        ///     the filtered callback has finished
        /// </summary>
        protected bool isDone;

        /// <summary>
        ///     called to reset all the states
        /// </summary>
        public abstract void Reset();

        /// <summary>
        ///     called in a filter chain
        /// </summary>
        public abstract void Process(fvdvjs[] chain, 
            ref int chainIndex, int chainLength, byte[][] buffers, ref int bufferIndex, int bufferLength);

        /// <summary>
        ///     Is processing done
        /// </summary>
        /// <returns>true if done</returns>
        public bool IsDone()
        {
            // Reports the flag only; this class never clears it on Reset.
            return isDone;
        }
    }
}
