// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming

namespace IronPdf.Extensions
{
    internal partial class LegacyJsonReader
    {
        #region Token assesors

        /// <summary>
        /// Is 0 after a RealNumber with fraction digits, because ScanNumber then sets only the
        /// double.
        /// </summary>
        internal int Integer => (int) _longVal;

        internal double Double => _dblVal;

        public int SourceLength => _source.Length;

        /// <summary>
        /// Index of the next source byte to load into the lookahead, not the index of the current
        /// char.
        /// </summary>
        public int Position => _current;

        public LegacyJsonTokens Token
        {
            get => _lastToken;
            set => _lastToken = value;
        }

        public string Value => _stringBuffer.ToString();

        #endregion
    }
}
