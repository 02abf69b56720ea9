/*
 * Base for oqlhli items that carry a text, a pattern and a minimum and maximum pair, and that
 * cache an oqlhjw result in Rendered. Changing Text, Pattern, Minimum or Maximum clears that cache
 * so it is rebuilt from current values, and subclasses supply the drawing step through vfkghm.
 */
namespace IronPdf.Extensions
{
    internal abstract class oqlhlr : IronPdf.Extensions.oqlhli
    {
        #region Data

        int _maximum;
        string _pattern;
        IronPdf.Extensions.oqlhjw _rendered;
        int _minimum;

        #endregion

        #region Constructors

        public oqlhlr(string text, string pattern, int first, int second, IronPdf.Extensions.oqlhkh style)
            : base(text, style, (IronPdf.Extensions.oqlhlo)IronPdf.Extensions.oqlkwl.mkhgyn(0))
        {
            _pattern = pattern;

            // A null or empty pattern is replaced by the char from oqlkwl.mkhgyn(144), repeated
            // once per character of Text as the base constructor left it.
            if (string.IsNullOrEmpty(_pattern))
                _pattern = new string((char)oqlkwl.mkhgyn(144), this.Text.Length);

            // Orders the bounds so the constructor never leaves _minimum above _maximum: first 10
            // and second 3 give minimum 3 and maximum 10, and equal values take the else branch.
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

            // Goes through the Text setter so the cached Rendered value is cleared.
            this.Text = text;
        }

        #endregion

        #region Methods

        protected override void ysvldo(string value) { }

        protected internal abstract void vfkghm(IronPdf.Extensions.oqlhjq canvas, IronPdf.Extensions.oqlhjc position, IronPdf.Extensions.oqlhke location);
        internal IronPdf.Extensions.oqlhjw Rendered { get => _rendered; set => _rendered = value; }
        public int Maximum
        {
            get { return _maximum; }
            set
            {
                _maximum = value;
                _rendered = null;
            }
        }

        public string Pattern
        {
            get { return _pattern; }
            set
            {
                _pattern = value;
                _rendered = null;
            }
        }

        public int Minimum
        {
            get { return _minimum; }
            set
            {
                _minimum = value;
                _rendered = null;
            }
        }

        public string Text
        {
            get { return this.xgjihx; }
            set
            {
                this.xgjihx = value;
                _rendered = null;
            }
        }

        #endregion
    }
}
