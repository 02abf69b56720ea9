namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds the key values, the original position and the item of one entry being sorted.
    /// </summary>
    internal sealed class SortKey
    {
        private int keyCount;
        private object[] keys;
        private int position;
        private wwbpcm context;

        /// <summary>
        /// Each entry gets its own key slots, one per sort key, all null until the caller fills
        /// them by index.
        /// </summary>
        public SortKey(int keyCount, int position, wwbpcm context)
        {
            this.keyCount = keyCount;
            this.keys = new object[keyCount];
            this.position = position;
            this.context = context;
        }

        public object this[int index]
        {
            get => this.keys[index];
            set => this.keys[index] = value;
        }

        public int Count => this.keyCount;

        /// <summary>
        /// The original position; the comparer uses it to break ties so equal keys keep their input
        /// order.
        /// </summary>
        public int Scope => this.position;

        public wwbpcm Context => this.context;
    }
}
