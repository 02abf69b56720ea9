using System;

namespace IronPdf.Extensions {
    /// <summary>
    /// Represents a progressive tuple of <typeparamref name="T"/>.
    /// </summary>
    internal sealed class ProgressiveTuple<T> {
        #region Constructors

        /// <summary>
        /// Initializes the tuple with the rows produced by the value selector.
        /// </summary>
        /// <param name="count">The total count</param>
        /// <param name="interval">The interval</param>
        /// <param name="valueSelector">The value selector</param>
        internal ProgressiveTuple(
            int count, int interval, ProgressiveTupleValueSelector valueSelector) {
            _progress = null;
            _tupleArray = valueSelector(count, interval);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Progress information of type <see cref="ProgressTracker"/> or null if no progress information was defined.
        /// </summary>
        public ProgressTracker Progress { get { return _progress; } set { _progress = value; } }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the specified tuple of <typeparamref name="T"/>.
        /// </summary>
        /// <param name="index">The tuple index.</param>
        /// <param name="count">The tuple count.</param>
        /// <returns>The entire tuple of <typeparamref name="T"/>.</returns>
        public T[][] GetTuple(int index, int count) {
            var c = index + count;
            var l = _tupleArray.Length;

            if (c > l) {
                if (_progress != null) _progress.Advance(ProgressStage.TupleOverrun);
                else throw new InvalidOperationException("Progress has to be set.");
            }

            var result = new T[count][];

            for (var i = 0; i < count; i++) result[i] = _tupleArray[index + i];

            return result;
        }

        #endregion

        #region Fields

        private ProgressTracker _progress;
        private T[][] _tupleArray;

        #endregion

        #region Delegates

        internal delegate T[][] ProgressiveTupleValueSelector(int index, int count);

        #endregion
    }
}
