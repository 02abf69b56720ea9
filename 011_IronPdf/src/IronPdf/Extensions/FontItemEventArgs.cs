/*
 * Event data that adds an item, a resource and an integer index to the inherited Owner. Item has
 * an internal setter, while Resource and Index can be set by any caller.
 */
namespace IronPdf.Extensions
{
    internal sealed class FontItemEventArgs : FontEventArgs
    {
        private mumfec item;
        private mumewk resource;
        private int index;

        public mumfec Item
        {
            get { return item; }
            internal set { item = value; }
        }

        public mumewk Resource
        {
            get { return resource; }
            set { resource = value; }
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }
    }
}
