namespace IronPdf.Extensions
{
    /// <summary>
    /// An abstract base class for content objects that are also operators.  
    /// </summary>
    internal abstract class wxezaq : wxeyxv, wxezao, wxeyyr
    {
        // Properties-----------------------------------
        /// <summary>
        /// Indirect reference parent (can be within a table).
        /// </summary>
        protected wxezdj macaxy;
        /// <summary>
        /// If this object has been changed, but not updated within the file.
        /// </summary>
        protected bool macaxz;
        /// <summary>
        /// If this data has been deleted. 
        /// </summary>
        protected bool macaya;
        // ----------------------------------------------

        // Constructor-----------------------------------
        /// <summary>
        /// Constructs a new object.
        /// </summary>
        protected wxezaq() : base(string.Empty, new wxeyyb())
        {
        }
        // ----------------------------------------------

        // Methods---------------------------------------

        /// <summary>
        /// Gets a byte array for the specified integer number.
        /// </summary>
        public byte[] dljyez(int number)
        {
            return (wxeyxy.qutsue(number.ToString()));
        }

        /// <summary>
        /// Writes the object to the specified stream.
        /// </summary>
        public abstract void yprppd(System.IO.Stream stream);

        public override bool rdpfjl()
        {
            return false;
        }

        /// <summary>
        /// Sets whether the object has changed, but not yet been updated within the file.
        /// </summary>
        public void yprppa(bool changed)
        {
            macaxz = changed;
        }

        /// <summary>
        /// Sets whether the object has been deleted.
        /// </summary>
        public void yprppb(bool deleted)
        {
            macaya = deleted;
        }

        /// <summary>
        /// Sets the indirect reference parent for the object(can exist within a table). 
        /// </summary>
        public void yprppc(wxezdj parent)
        {
            macaxy = parent;
        }
        // ----------------------------------------------
    }
}
