namespace IronPdf.Extensions
{
    /// <summary>
    /// Readonly fields fix a pair once built; default leaves both fields default.
    /// </summary>
    struct dquxyn<TFirst, TSecond>
    {
        public readonly TFirst kqucbl;
        public readonly TSecond kqucbm;

        public dquxyn(TFirst first, TSecond second)
        {
            this.kqucbl = first;
            this.kqucbm = second;
        }
    }
}
