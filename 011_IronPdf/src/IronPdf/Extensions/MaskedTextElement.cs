/*
 * Abstract text element that keeps its content, a display mask and an ordered pair of indexes, and
 * caches a layout of type xmuzaj. Each public setter clears that cache, so the layout is rebuilt
 * after any change. Subclasses supply Render.
 */
namespace IronPdf.Extensions
{
    internal abstract class MaskedTextElement : xmuzbr
    {
        #region Fields

        private int highIndex;
        private string displayText;
        private xmuzaj cachedLayout;
        private int lowIndex;

        #endregion

        #region Abstract Members

        protected internal abstract void Render(xmuzad renderer, xmuyzo context, PdfSharp.Drawing.XPoint position);

        #endregion

        #region Methods

        public MaskedTextElement(string text, string mask, int first, int second, PdfSharp.Drawing.XSize size)
            : base(text, size, (xmuzbw)xmuzqi.dmgoao(0))
        {
            displayText = mask;

            // A null or empty mask becomes one repeated character for each character of Content,
            // which is read as the base constructor left it, before text is assigned below.
            if (string.IsNullOrEmpty(displayText))
                displayText = new string((char)xmuzqi.dmgoao(144), Content.Length);

            // Stores the pair in ascending order: first 5 and second 2 give lowIndex 2 and
            // highIndex 5. The HighIndex and LowIndex setters do not reorder later values.
            if (second < first)
            {
                lowIndex = second;
                highIndex = first;
            }
            else
            {
                highIndex = second;
                lowIndex = first;
            }
            Content = text;
        }

        protected override void yhcfgo(string value)
        { }

        #endregion

        #region Properties

        internal xmuzaj CachedLayout
        {
            get { return cachedLayout; }
            // This is a plain store: unlike the other setters, it does not invalidate anything.
            set { cachedLayout = value; }
        }

        public int HighIndex
        {
            get { return highIndex; }
            set
            {
                highIndex = value;
                cachedLayout = null;
            }
        }

        public string DisplayText
        {
            get { return displayText; }
            set
            {
                displayText = value;
                cachedLayout = null;
            }
        }

        public int LowIndex
        {
            get { return lowIndex; }
            set
            {
                lowIndex = value;
                cachedLayout = null;
            }
        }

        public string Content
        {
            get { return eyuszc; }
            set
            {
                eyuszc = value;
                cachedLayout = null;
            }
        }

        #endregion
    }
}
