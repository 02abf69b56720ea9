namespace IronPdf.Extensions
{
    /// <summary>
    /// An abstract base class for operators.  
    /// </summary>
    internal abstract class wxezar : wxezao, wxeyyr
    {
        // Fields---------------------------------------
        public const double xkfrrm = 20;
        public static readonly byte[] xkfrrn;
        public static readonly byte[] xkfrro;
        public static readonly byte[] xkfrrp;
        public static readonly byte[] xkfrrq;
        // ---------------------------------------------
        // Properties-----------------------------------
        protected wxezdj xkfrrr;
        protected bool xkfrrs;
        public bool xkfrrt;
        // ---------------------------------------------

        // Constructor-----------------------------------
        protected wxezar(wxezdj parent)
        {
            xkfrrr = parent;
        }
        // ----------------------------------------------

        // Methods---------------------------------------
        static wxezar()
        {
            xkfrrn = new byte[] { 68 };
            xkfrro = new byte[] { 64 };
            xkfrrp = new byte[] { 38 };
            xkfrrq = new byte[] { 66 };
        }

        /// <summary>
        /// Returns a byte array for the specified integer number.
        /// </summary>
        public byte[] wtohvg(int number)
        {
            return (wxeyxy.qutsue(number.ToString()));
        }

        /// <summary>
        /// Returns whether the object has been directly updated.
        /// </summary>
        public virtual bool wtohvl()
        {
            return xkfrrt;
        }

        /// <summary>
        /// Writes the object to the specified stream.
        /// </summary>                      
        public abstract void yprppd(System.IO.Stream stream);

        /// <summary>
        /// Sets whether the object has changed, but not yet been updated within the file.
        /// </summary>
        public virtual void yprppa(bool changed)
        {
            xkfrrs = changed;
        }

        /// <summary>
        /// Sets whether the object has been changed directly.
        /// </summary>
        public virtual void yprppb(bool updated)
        {
            xkfrrt = updated;
        }

        /// <summary>
        /// Sets the indirect reference parent for the object(can exist within a table). 
        /// </summary>
        public virtual void yprppc(wxezdj parent)
        {
            xkfrrr = parent;
        }
        // ----------------------------------------------
    }
}
