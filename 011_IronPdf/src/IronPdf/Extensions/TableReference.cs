/*
 * Mutable record that points into a ggagvi table by index and carries a length and count; each
 * property simply reads or writes its field.
 */
namespace IronPdf.Extensions
{
    internal class TableReference
    {
        /// <summary>
        /// Stays null until the Table setter runs.
        /// </summary>
        private ggagvi table;

        private int index;

        private int length;

        private int count;

        internal ggagvi Table
        {
            get => table;
            set => table = value;
        }

        internal int Index
        {
            get => index;
            set => index = value;
        }

        internal int Length
        {
            get => length;
            set => length = value;
        }

        internal int Count
        {
            get => count;
            set => count = value;
        }
    }
}
