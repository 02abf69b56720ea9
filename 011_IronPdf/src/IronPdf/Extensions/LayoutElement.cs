/*
 * Base for a layout node that pairs a LayoutSource with options and settings, and computes its
 * LayoutResult on the first read of Result.
 */
namespace IronPdf.Extensions
{
    internal abstract partial class LayoutElement
    {
        private LayoutResult _result;
        private dquuuh _context;
        internal readonly dquulv Options;
        internal LayoutSource Source;
        private LayoutSettings _settings = new LayoutSettings();
        protected LayoutElement(dquuuh context, LayoutSource source, dquulv options)
        {
            Source = source;
            _context = context;
            Options = options;
            // Links the source back to this element; a null source throws here.
            source.Owner = this;
        }
        public bool HasResult
        {
            get
            {
                return _result != null;
            }
        }
        public LayoutResult Result
        {
            get
            {
                // olutwf runs on the first read and its result is cached. If it returns null,
                // HasResult stays false and the next read calls it again.
                if (!HasResult)
                {
                    _result = olutwf();
                }
                return _result;
            }
            private set
            {
                _result = value;
            }
        }
        public LayoutSettings Settings
        {
            get
            {
                return _settings;
            }
            private set
            {
                _settings = value;
            }
        }
    }
}
