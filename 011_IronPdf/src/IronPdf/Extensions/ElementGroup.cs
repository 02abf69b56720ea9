/*
 * Holds two item arrays and one current item, each behind a virtual property that reads or writes
 * its protected field without checks.
 */
namespace IronPdf.Extensions
{
    internal class ElementGroup : ubelsm
    {
        protected ubelrj[] primaryItems;
        protected ubelrj[] secondaryItems;
        protected ubelrj currentItem;

        public virtual ubelrj[] PrimaryItems
        {
            get { return primaryItems; }
            // Stores the caller's array reference itself, so later changes to that array show
            // through here.
            set { primaryItems = value; }
        }
        public virtual ubelrj[] SecondaryItems
        {
            get { return secondaryItems; }
            set { secondaryItems = value; }
        }
        public virtual ubelrj CurrentItem
        {
            get { return currentItem; }
            set { currentItem = value; }
        }
    }
}
