/*
 * Event arguments that add a ywnixw entry, a ywnjad detail and a ywniqc record to the inherited
 * vsjrxu value, which stays publicly settable.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywnixx : ywnixt
    {
        private ywnixw entry;

        private ywnjad detail;

        private ywniqc record;

        /// <summary>
        /// All three setters here are internal, so code outside this assembly can only read these
        /// values.
        /// </summary>
        public ywnixw mrapaq
        {
            get
            {
                return entry;
            }
            internal set
            {
                entry = value;
            }
        }

        public ywnjad mrapar
        {
            get
            {
                return detail;
            }
            internal set
            {
                detail = value;
            }
        }

        public ywniqc mrapas
        {
            get
            {
                return record;
            }
            internal set
            {
                record = value;
            }
        }

        /// <summary>
        /// The fields start at their default values until assembly code sets them through the
        /// internal setters.
        /// </summary>
        public ywnixx()
        {
        }
    }
}
