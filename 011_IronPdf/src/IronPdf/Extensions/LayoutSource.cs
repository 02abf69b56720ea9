/*
 * Input for a layout step that points back to the LayoutElement using it; Owner stays null until
 * that element's constructor sets it.
 */
namespace IronPdf.Extensions
{
    internal abstract class LayoutSource
    {
        private LayoutElement _owner;
        internal LayoutSource()
        {
        }
        public LayoutElement Owner
        {
            get
            {
                return _owner;
            }
            internal set
            {
                _owner = value;
            }
        }
    }
}
