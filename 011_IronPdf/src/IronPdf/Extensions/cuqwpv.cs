/*
 * Event data that carries a required name to its handlers. A handler can hand back a cuqwto
 * through the settable jyetkz, which stays null until someone sets it.
 */
namespace IronPdf.Extensions
{
    internal sealed class cuqwpv : System.EventArgs
    {
        private string name;

        private cuqwto result;

        public string jyetky
        {
            get
            {
                return name;
            }
        }

        public cuqwto jyetkz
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

        public cuqwpv(string name)
        {
            // A null name is rejected here before it is stored, so jyetky never returns null.
            if (name == null)
            {
                throw new System.ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 63132), curcik.emplcv(261)));
            }
            this.name = name;
        }
    }
}
