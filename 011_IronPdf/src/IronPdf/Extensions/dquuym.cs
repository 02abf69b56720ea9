/*
 * Abstract base that keeps its text, a pattern string, an ordered minimum/maximum pair and a
 * cached dquuwr result. Each setter for text, pattern, minimum or maximum clears the cache, so a
 * stale result is not reused. Subclasses implement xpgbub to draw into a target.
 */
namespace IronPdf.Extensions
{
    internal abstract class dquuym : dquuyd
    {
        private int _maximum;
        private string _pattern;
        private dquuwr _cachedResult;
        private int _minimum;

        protected internal abstract void xpgbub(dquuwl target, dquuvx options, dquuwz position);

        public dquuym(string text, string pattern, int first, int second, dquuxc size) : base(text, size, (dquuyj)dquyjj.rdaihh(0))
        {
            _pattern = pattern;
            // A null or empty pattern is replaced by one repeated character, sized to the text the
            // base holds at this point, which is before the text is assigned below.
            if (string.IsNullOrEmpty(_pattern))
            {
                _pattern = new string((char)dquyjj.rdaihh(144), nohenm.Length);
            }
            // The bounds are stored in order whatever order they arrive in: (10, 3) gives minimum
            // 3 and maximum 10.
            if (second < first)
            {
                _maximum = first;
                _minimum = second;
            }
            else
            {
                _maximum = second;
                _minimum = first;
            }
            // Assigning through nohenm also clears the cached result.
            nohenm = text;
        }

        protected override void wttesq(string text)
        {

        }

        /// <summary>
        /// Setting the cache clears nothing; only the other setters reset it to null.
        /// </summary>
        internal dquuwr noheni
        {
            get
            {
                return _cachedResult;
            }
            set
            {
                _cachedResult = value;
            }
        }

        public int nohenj
        {
            get
            {
                return _maximum;
            }
            // Unlike the constructor, this setter does not reorder the value against nohenl.
            set
            {
                _maximum = value;
                _cachedResult = null;
            }
        }

        public string nohenk
        {
            get
            {
                return _pattern;
            }
            set
            {
                _pattern = value;
                _cachedResult = null;
            }
        }

        public int nohenl
        {
            get
            {
                return _minimum;
            }
            set
            {
                _minimum = value;
                _cachedResult = null;
            }
        }

        public string nohenm
        {
            get
            {
                return jxjyky;
            }
            set
            {
                jxjyky = value;
                _cachedResult = null;
            }
        }
    }
}
