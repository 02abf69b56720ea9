/*
 * Maintains a running table-driven checksum in one uint field. Reset sets its starting value, the
 * Update overloads fold a single value or a byte range into it, and Value reads or overwrites it.
 * Each Update inverts the field with XorMask before and after its work, so the stored value is the
 * finished checksum and later Update calls on further chunks continue the same sum.
 */
namespace IronPdf.Extensions
{
    sealed internal class Crc32 : curbgj
    {
        private const uint XorMask = 4294967295U;
        private static readonly uint[] table;
        private uint crc;
        /// <summary>
        /// Does one table step on a register the caller supplies and does no XorMask inversion, so
        /// the caller must handle the inversion; the crc field is not touched.
        /// </summary>
        internal static uint UpdateByte(uint current, byte value)
        {
            return table[((int)current ^ value) & curcik.emplcv(26)] ^ current >> curcik.emplcv(5);
        }
        public void Reset()
        {
            crc = (uint)curcik.emplcv(0);
            return;
        }
        public void Update(int value)
        {
            crc ^= XorMask;
            crc = table[((long)crc ^ value) & curcik.emplcv(26)] ^ crc >> curcik.emplcv(5);
            crc ^= XorMask;
            return;
        }
        public void Update(byte[] data)
        {
            if (data == null)
            {
                throw new System.ArgumentNullException(curcin.empldf("", 62215));
            }
            Update(data, curcik.emplcv(0), data.Length);
            return;
        }
        public void Update(byte[] data, int offset, int count)
        {
            if (data == null)
            {
                throw new System.ArgumentNullException(curcin.empldf("", 59288));
            }
            if (count < curcik.emplcv(0))
            {
                throw new System.ArgumentOutOfRangeException(curcin.empldf("", 58020), curcin.empldf("", 62460));
            }
            if (offset < curcik.emplcv(0) || offset + count > data.Length)
            {
                throw new System.ArgumentOutOfRangeException(curcin.empldf("", 60018));
            }
            crc ^= XorMask;
            // Count is decremented before the test, so the body runs once per requested byte, and
            // a zero count just inverts twice, leaving the value unchanged.
            while ((count -= curcik.emplcv(1)) >= curcik.emplcv(0))
            {
                int index = offset;
                offset = index + curcik.emplcv(1);
                crc = table[((int)crc ^ data[index]) & curcik.emplcv(26)] ^ crc >> curcik.emplcv(5);
            }
            crc ^= XorMask;
            return;
        }
        public long Value
        {
            get
            {
                return crc;
            }
            set
            {
                crc = (uint)value;
                return;
            }
        }
    }
}
