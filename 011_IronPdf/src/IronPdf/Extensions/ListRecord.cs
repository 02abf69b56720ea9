/*
 * Holds two ywnfbj arrays and one single ywnfbj, each behind a plain read-write property.
 */
namespace IronPdf.Extensions
{
    internal sealed class ListRecord
        : ywnfcm
    {
        protected ywnfbj[] firstItems;
        protected ywnfbj[] secondItems;
        protected ywnfbj singleItem;

        /// <summary>
        /// The setters store the given reference without checking for null or copying, so the
        /// caller and this record share the same array.
        /// </summary>
        public ywnfbj[] FirstItems
        {
            get { return firstItems; }
            set { this.firstItems = value; }
        }

        public ywnfbj[] SecondItems
        {
            get { return secondItems; }
            set { this.secondItems = value; }
        }

        public ywnfbj SingleItem
        {
            get { return singleItem; }
            set { this.singleItem = value; }
        }
    }
}
