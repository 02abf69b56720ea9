/*
 * Holds a byte array with a movable position. Reset swaps in a new array, sets the position
 * through the virtual Offset setter, and returns this same instance typed as the caller's
 * subclass.
 */
namespace IronPdf.Extensions
{
    internal abstract class ByteBufferBase : object
    {
        #region declarations

        private byte[] data;

        private int offset;

        #endregion
        
        #region constructions

        internal ByteBufferBase(
            byte[] bytes) : 
                base()
        {
            Data = bytes;
        }
        #endregion
        
        #region properties

        internal byte[] Data
        {
            get
            {
                return data;
            }
            private set
            {
                data = value;
            }
        }

        /// <summary>
        /// Reset assigns through this virtual property, so any subclass override of the setter also
        /// runs on reset.
        /// </summary>
        internal virtual int Offset
        {
            get
            {
                return offset;
            }
            set
            {
                offset = value;
            }
            
        }
        
        #endregion
        
        #region methods
        protected T Reset<T>(
            byte[] bytes) where T : ByteBufferBase
        {
            Data = bytes;
            Offset = tomokh.bfpxhg(0);
            // The "as" cast yields null when this instance is not a T.
            return this as T;
        }
        #endregion
    }
}
