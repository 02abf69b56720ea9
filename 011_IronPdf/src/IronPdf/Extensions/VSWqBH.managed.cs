/*
 * Result object holding a byte array and an offset, which can only be set from within this
 * assembly and are exposed as vyddjv and vyddjw.
 */
namespace IronPdf.Extensions
{
    internal sealed class vswqbh : vswpyc
    {
        byte[] _data;
        int _offset;

        public byte[] vyddjv
        {
            get { return _data; }
            internal set { _data = value; }
        }
        public int vyddjw
        {
            get { return _offset; }
            internal set { _offset = value; }
        }
    }
}
