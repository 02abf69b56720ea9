namespace IronPdf.Extensions
{
    internal sealed class lvmvrv : lvmvqd, lvmvrq
    {
        private int? firstOption;
        private int? secondOption;

        public int? kgnrkx
        {
            get => this.firstOption;
            set => this.firstOption = value;
        }

        public int? kgnrky
        {
            get => this.secondOption;
            set => this.secondOption = value;
        }

        /// <inheritdoc />
        public void wtyass<n>(lvmvca<n> image, System.IO.Stream stream)
            where n : struct, lvmvlk<n>
            => new lvmvrw(this).bmvacr<n>(image, stream);
    }
}
