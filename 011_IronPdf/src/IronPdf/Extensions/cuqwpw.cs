/*
 * Event data that carries a required name to its handlers. A handler can return a cuqwrj through
 * the settable swacsv, which stays null until someone assigns it.
 */
namespace IronPdf.Extensions
{
    internal sealed class cuqwpw : System.EventArgs
    {
        private string name;

        private cuqwrj result;

        public string swacsu
        {
            get
            {
                return name;
            }
        }

        public cuqwrj swacsv
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
            }
        }

        public cuqwpw(string name)
        {
            // A null name throws ArgumentNullException before it is stored, so swacsu is never
            // null.
            if (name == null)
            {
                throw new System.ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 59963), curcik.emplcv(262)));
            }
            this.name = name;
        }
    }
}
