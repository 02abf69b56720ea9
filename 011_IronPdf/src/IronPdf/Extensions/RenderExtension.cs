/*
 * Base for render extensions: the constructor registers the object as its host's Extension, stores
 * the owner and context, and starts with fresh options. Result is created lazily through
 * CreateResult the first time it is read, and HasResult reports whether that has happened without
 * creating anything.
 */
namespace IronPdf.Extensions
{
    internal abstract partial class RenderExtension
    {
        private ExtensionResult _result;
        private ExtensionOwner _owner;
        private ExtensionOptions _options;
        internal readonly RenderContext Context;
        internal ExtensionHost Host;

        protected RenderExtension(ExtensionOwner owner, ExtensionHost host, RenderContext context)
        {
            _options = new ExtensionOptions();
            Host = host;
            Context = context;
            // This assignment runs in the base constructor, so the host points at this extension
            // before any derived constructor body has run.
            host.Extension = this;
            _owner = owner;
        }

        public bool HasResult
        {
            get { return _result != null; }
        }

        public ExtensionResult Result
        {
            get
            {
                if (!HasResult)
                {
                    _result = CreateResult();
                }
                return _result;
            }
            private set { _result = value; }
        }

        public ExtensionOptions Options
        {
            get { return _options; }
            private set { _options = value; }
        }
    }
}
