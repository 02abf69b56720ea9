/*
 * Stores ints in a backing array that starts with 16 slots and doubles when full; Add appends and
 * returns the new item's index, the indexer reads by index, and ToArray copies out only the used
 * part.
 */
namespace IronPdf.Extensions
{

    /// <summary>
    /// A dynamic int array. Similar to ArrayList but only stores ints.
    /// </summary>

    sealed class IntArrayList
    {
        private int[] items;
        private int count = 0;
        public int Count
        {
            get
            {
                return count;
            }
        }
        public IntArrayList()
        {
            this.items = new int[16];
        }
        public int Add(int value)
        {
            if (count == items.Length) //need more capacity
            {
                // Doubling the size: the 17th Add copies the 16 stored items into a 32-slot array.
                int[] grown = new int[count * 2];
                System.Array.Copy(items, 0, grown, 0, count);
                this.items = grown;
            }
            items[count] = value;
            return count++;
        }
        public int[] ToArray()
        {
            // The result is a new array sized exactly to Count, so later Adds leave it unchanged.
            int[] grown = new int[count];
            System.Array.Copy(items, 0, grown, 0, count);
            return grown;
        }
        public int this[int index]
        {
            get
            {
                return items[index];
            }
        }
    }
}
