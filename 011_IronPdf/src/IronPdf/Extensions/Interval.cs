namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a closed interval, specified by it start and end point.
    /// </summary>
    internal struct Interval
    {
        /// <summary>
        /// Both Start and End belong to the interval. The constructor and Assign do not check that
        /// Start &lt;= End.
        /// </summary>
        internal int Start;
        internal int End;

        /// <summary>
        /// Initializes a new instance of <see cref="Interval"/> class.
        /// </summary>
        /// <param name="start">Interval start point.</param>
        /// <param name="end">Interval end point.</param>
        public Interval(int start, int end)
        {
            Start = start;
            End = end;
        }

        /// <summary>
        /// Sets the interval start and end point.
        /// </summary>
        /// <param name="start">Interval start point.</param>
        /// <param name="end">Interval end point.</param>
        public void Assign(int start, int end)
        {
            Start = start;
            End = end;
        }

    }
}
