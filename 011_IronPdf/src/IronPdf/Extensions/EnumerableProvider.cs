namespace IronPdf.Extensions
{
    internal abstract class EnumerableProvider
    {
        private StreamStatistics statistics = new StreamStatistics();

        private EnumerableBase enumerable;

        private mumfeh source;

        internal readonly mumevp context;

        internal EnumeratorLink link;

        protected EnumerableProvider(mumfeh source, EnumeratorLink link, mumevp context)
        {
            this.link = link;
            this.source = source;
            this.context = context;
            link.Owner = this;
        }

        /// <summary>
        /// Creates the internal enumerable.
        /// </summary>
        /// <returns>Blank enumerable.</returns>
        internal abstract EnumerableBase CreateEnumerable();

        /// <summary>
        /// Gets a value indicating whether this instance is populated.
        /// </summary>
        public bool IsPopulated
        {
            get
            {
                return this.enumerable != null;
            }
        }

        /// <summary>
        /// Gets the enumerable.
        /// </summary>
        /// <value>The enumerable.</value>
        public EnumerableBase Enumerable
        {
            get
            {
                if (!this.IsPopulated)
                {
                    this.enumerable = this.CreateEnumerable();
                }

                return this.enumerable;
            }

            private set
            {
                this.enumerable = value;
            }
        }

        /// <summary>
        /// Gets or sets the statistics.
        /// </summary>
        /// <value>The statistics.</value>
        public StreamStatistics Statistics
        {
            get
            {
                return this.statistics;
            }

            private set
            {
                this.statistics = value;
            }
        }
    }
}
