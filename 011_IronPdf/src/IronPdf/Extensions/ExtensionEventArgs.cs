/*
 * Defines the argument types carried by the extension events: an abstract base that holds the
 * extension item, plus one subclass for errors and one for progress changes.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// The protected constructor means only subclasses can be created, while Item stays publicly
    /// settable on any of them.
    /// </summary>
    internal abstract class ExtensionEventArgs : System.EventArgs
    {
        private ExtensionItem _item;

        public ExtensionItem Item
        {
            get { return _item; }
            set { _item = value; }
        }

        protected ExtensionEventArgs()
        {
        }
    }

    internal class ErrorEventArgs : ExtensionEventArgs
    {
        private ErrorInfo _error;
        private PageInfo _page;
        private int _code;

        public ErrorInfo Error
        {
            get { return _error; }
            // Only code inside the assembly can set Error, yet Page and Code have public setters,
            // so handlers may change those two but not the error itself.
            internal set { _error = value; }
        }

        public PageInfo Page
        {
            get { return _page; }
            set { _page = value; }
        }

        public int Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public ErrorEventArgs()
        {
        }
    }

    internal class ProgressChangingEventArgs : ExtensionEventArgs
    {
        private ProgressInfo _progress;
        private ProgressStage _stage;
        private PageInfo _page;

        /// <summary>
        /// All three setters in this class are internal, so code outside the assembly can read
        /// progress arguments but cannot change them.
        /// </summary>
        public ProgressInfo Progress
        {
            get { return _progress; }
            internal set { _progress = value; }
        }

        public ProgressStage Stage
        {
            get { return _stage; }
            internal set { _stage = value; }
        }

        public PageInfo Page
        {
            get { return _page; }
            internal set { _page = value; }
        }

        public ProgressChangingEventArgs()
        {
        }
    }
}
