namespace IronPdf.Extensions
{
    /// <summary>
    /// Keeps two bounds, a pattern and a text, and caches one result; every setter below clears the
    /// cache so a stale result is never returned after an input changes.
    /// </summary>
    internal abstract class BoundedTextRenderer : ofotym
    {
        private int _upper;
        private string _pattern;
        private ofotxc _cachedResult;
        private int _lower;

        protected internal abstract void Render(ofotwx target, ofotwk item, ofotxk origin);

        public BoundedTextRenderer(string text, string pattern, int first, int second, ofotxn font) : base(text, font, ofoxdg.ryfcoj(0))
        {
            _pattern = pattern;
            // A null or empty pattern is replaced by one repeated character per character of the
            // text, so the pattern is as long as the text.
            if (string.IsNullOrEmpty(_pattern))
                _pattern = new string((char)ofoxdg.ryfcoj(144), Text.Length);
            // The bounds are stored in order whichever way they are passed; passing 10 and 3 gives
            // an upper of 10 and a lower of 3.
            if ((second < first))
            {
                _upper = first;
                _lower = second;
            }
            else
            {
                _upper = second;
                _lower = first;
            }
            // Text is assigned again through the property so its setter runs and the cached result
            // is cleared.
            Text = text;
        }

        protected override void xguiiw(string anyg)
        {
        }

        /// <summary>
        /// Unlike the other setters, this one stores the result without clearing anything.
        /// </summary>
        internal ofotxc CachedResult
        {
            get { return _cachedResult; }
            set { _cachedResult = value; }
        }

        /// <summary>
        /// Gets or sets the upper bound; setting it clears the cached result.
        /// </summary>
        public int Upper
        {
            get { return _upper; }
            set
            {
                _upper = value;
                _cachedResult = null;
            }
        }

        /// <summary>
        /// Gets or sets the pattern; setting it clears the cached result.
        /// </summary>
        public string Pattern
        {
            get { return _pattern; }
            set
            {
                _pattern = value;
                _cachedResult = null;
            }
        }

        /// <summary>
        /// Gets or sets the lower bound; setting it clears the cached result.
        /// </summary>
        public int Lower
        {
            get { return _lower; }
            set
            {
                _lower = value;
                _cachedResult = null;
            }
        }

        /// <summary>
        /// Gets or sets the text; setting it clears the cached result.
        /// </summary>
        public string Text
        {
            get { return this.gcdidl; }
            set
            {
                gcdidl = value;
                _cachedResult = null;
            }
        }
    }
}
