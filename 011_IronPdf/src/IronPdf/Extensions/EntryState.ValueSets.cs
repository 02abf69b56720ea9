/*
 * Part of the partial EntryState class: pairs an int and a flag with two ValueSet records, and
 * objects of this type are what DecoderTables keeps in its two entry lists.
 */
namespace IronPdf.Extensions
{
    internal partial class EntryState
    {
        private int value;
        private bool flag;

        private readonly ValueSet primary;

        private readonly ValueSet secondary;

        /// <summary>Initializes a new instance of the <see cref="T:IronPdf.Extensions.EntryState" /> class.</summary>
        internal EntryState()
        {
            // Both sets are created here into readonly fields, so Primary and Secondary always
            // hand back these same objects, which callers change in place.
            primary = new ValueSet();
            secondary = new ValueSet();
        }

        internal int Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }

        internal bool Flag
        {
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }

        internal ValueSet Primary => primary;

        internal ValueSet Secondary => secondary;
    }
}
