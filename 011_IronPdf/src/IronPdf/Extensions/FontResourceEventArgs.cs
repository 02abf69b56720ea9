/*
 * Event data that adds a kind, a source and a resource to the inherited Owner. All three
 * properties have internal setters, unlike the public setters on FontItemEventArgs.Resource.
 */
namespace IronPdf.Extensions
{
    internal sealed class FontResourceEventArgs : FontEventArgs
    {
        private mumfee kind;
        private mumfgl source;
        private mumewk resource;

        public mumfee Kind
        {
            get { return kind; }
            internal set { kind = value; }
        }

        public mumfgl Source
        {
            get { return source; }
            internal set { source = value; }
        }

        public mumewk Resource
        {
            get { return resource; }
            internal set { resource = value; }
        }
    }
}
