/*
 * Base record for metafile objects. It holds an integer type tag that subclasses set in their
 * constructors to say what kind of object each record is.
 */
namespace IronPdf.Extensions
{
    internal class WmfObject
    {
        public const int TypeBrush = 2;
        public const int TypeFont = 3;
        public const int TypeNotSupported = 0;
        public const int TypePen = 1;

        private int type;

        public WmfObject()
        { }

        public WmfObject(int objectType)
        {
            Type = objectType;
        }

        /// <summary>
        /// Settable, so the tag can be assigned after construction when the parameterless
        /// constructor is used.
        /// </summary>
        public int Type { get => type; set => type = value; }
    }
}
