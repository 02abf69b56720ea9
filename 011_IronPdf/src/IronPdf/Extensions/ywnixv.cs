/*
 * Event arguments that add a ywnixu entry, a ywniqc record and an integer position to the
 * inherited vsjrxu value, all read through properties.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywnixv : ywnixt
    {
        private ywnixu entry;

        private ywniqc record;

        /// <summary>
        /// Starts at zero until set; nothing here checks its range.
        /// </summary>
        private int position;

        public ywnixu kpcemc
        {
            get
            {
                return entry;
            }
            // Only code in this assembly can set the entry, while any caller can set the record
            // and position.
            internal set
            {
                entry = value;
            }
        }

        public ywniqc kpcemd
        {
            get
            {
                return record;
            }
            set
            {
                record = value;
            }
        }

        public int kpceme
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
            }
        }

        public ywnixv()
        {
        }
    }
}
