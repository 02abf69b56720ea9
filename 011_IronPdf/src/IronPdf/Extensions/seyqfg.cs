namespace IronPdf.Extensions
{
    /// <summary>
    /// Pair of flags that start from the same shared lookup as the larger option set.
    /// </summary>
    internal sealed class seyqfg
    {
        private bool option1;

        private bool option2;

        public bool shnway { get => option1; set => option1 = value; }

        public bool shnwaz { get => option2; set => option2 = value; }

        /// <summary>
        /// Initializes a new instance of the <see cref="seyqfg"/> class.
        /// </summary>
        public seyqfg()
        {
            // Both flags get the same start value, so only a caller's later change sets them
            // apart.
            this.shnway = seyvvw.vgnykc(1) != 0;
            this.shnwaz = seyvvw.vgnykc(1) != 0;
        }
    }

}
