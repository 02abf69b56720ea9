/*
 * Wraps a wxexfh instance to produce whole byte arrays: dtlxcc sizes a buffer with ygcnrb, lets
 * ygcnri fill it and trims the buffer to the count written, while dtlxcd asks ygcnra for an output
 * size, allocates only when that size exceeds ohecwr(0), and passes that array, or null, to ygcnrf
 * before returning it.
 */
namespace IronPdf.Extensions {
    internal sealed class wxezlu
    {
        private readonly wxexfh cipher;
        
        public byte[] dtlxcc()
        {
            byte[] buffer = new byte[cipher.ygcnrb(wxfbbf.ohecwr(0))];
            
            int counts = cipher.ygcnri(buffer, wxfbbf.ohecwr(0));
            
            if (counts == buffer.Length)
            {
                return buffer;
            }
            
            byte[] result = new byte[counts];
            System.Array.Copy(buffer, wxfbbf.ohecwr(0), result, wxfbbf.ohecwr(0), counts);
            return result;
        }
        
        public byte[] dtlxcd(byte[] input, int offset, int length)
        {
            byte[] output = null;
            
            int size = cipher.ygcnra(length);
            
            if (size > wxfbbf.ohecwr(0))
            {
                output = new byte[size];
            }
            
            cipher.ygcnrf(input, offset, length, output, wxfbbf.ohecwr(0));
            return output;
        }
    }
}
