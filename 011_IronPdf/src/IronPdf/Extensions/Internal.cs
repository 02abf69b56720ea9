/*
 * Turns bounds into zoomed-in or zoomed-out bounds through a stored zoom index, and keeps a copied
 * slice of a bounds array as an indexed list. Each zoom class only hands its index to the bounds'
 * own zoom method.
 */
namespace IronPdf.Extensions
{
    internal class ZoomIn : PdfModification
    {
        protected readonly ZoomIndex Index;

        public ZoomIn(ZoomIndex index)
        {
            Index = index;
        }

        public virtual LtrbqBounds CalculateNewCoordinates(LtrbqBounds p) => p.Zoomin(Index);
    }

    internal class ZoomOut : PdfModification
    {
        protected readonly ZoomIndex Index;

        public ZoomOut(ZoomIndex index)
        {
            Index = index;
        }

        public virtual LtrbqBounds CalculateNewCoordinates(LtrbqBounds p) => p.Zoomout(Index);
    }

    internal class LtrbqBoundsReturn : ReadonlyListFloat
    {
        private readonly LtrbqBounds[] Values;

        private static LtrbqBounds[] CalculateValues(LtrbqBounds[] values, int start, int length)
        {
            var result = new LtrbqBounds[length];
            // For example, start 2 and length 3 copies values[2] to values[4]; a range past the
            // array's end throws IndexOutOfRangeException.
            for (var i = 0; i < length; i++) result[i] = values[start + i];
            return result;
        }

        public LtrbqBoundsReturn(LtrbqBounds[] values, int start, int length)
        {
            // Copying into a new array means later writes to the caller's array slots do not show
            // here.
            Values = CalculateValues(values, start, length);
        }

        public virtual int FloatListCount => Values.Length;
        public virtual LtrbqBounds GetFloatByIndex(int index) => Values[index];
    }
}
