using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Bit input/output class. 
    /// </summary>
    internal sealed class BitWriter
    {
        /// <summary>
        /// Bit buffer.
        /// </summary>
        uint buffer;

        /// <summary>
        /// Number of bits in the bit buffer.
        /// </summary>
        int bitCount;

        /// <summary>
        /// contains data
        /// </summary>
        Stream stream;

        /// <summary>
        /// Total length of the bit stream, in bytes. 
        /// </summary>
        int length;

        /// <summary>
        /// Create a BitWriter.
        /// </summary>
        /// <param name="stream">
        /// Stream contains the bit stream data.
        /// </param>     
        public BitWriter(Stream stream)
        {
            this.stream = stream;
        }

        /// <summary>
        /// Get the bits in the bit buffer.
        /// </summary>      
        public byte BufferByte
        {
            // This reads the pending bits without consuming them or changing bitCount.
            get { return (byte)((this.buffer >> (vswqqf.ymnhmm(38) - this.bitCount)) & vswqqf.ymnhmm(28)); }
        }

        /// <summary>
        /// Get the number of bits in the bit buffer.
        /// </summary>      
        public int BitCount
        {
            get { return this.bitCount; }
        }

        /// <summary>
        /// Get the total length of the bit stream, in bytes. 
        /// </summary>      
        public int Length
        {
            get { return this.length; }
        }

        /// <summary>
        /// Open the bit stream.
        /// </summary>     
        public void Open()
        {
            this.buffer = (uint)vswqqf.ymnhmm(0);
            this.bitCount = vswqqf.ymnhmm(0);
            this.length = vswqqf.ymnhmm(0);
            // Open truncates the stream, so it needs a stream that can seek and set its length,
            // and Length restarts from zero.
            this.stream.Seek(vswqqf.ymnhmm(0), SeekOrigin.Begin);
            this.stream.SetLength(vswqqf.ymnhmm(0));
        }

        /// <summary>
        /// Put the bits to the bit buffer.
        /// </summary>  
        public void PutBits(int count, uint bits)
        {
            // Pending whole bytes are written only here, at the start of the next call, so the
            // stream trails the buffer until another PutBits, WriteCompleteBytes or Flush.
            while (this.bitCount >= vswqqf.ymnhmm(8))
            {               
                this.stream.WriteByte((byte)((this.buffer >> vswqqf.ymnhmm(82)) & vswqqf.ymnhmm(28)));
                this.buffer <<= vswqqf.ymnhmm(8);
                this.bitCount -= vswqqf.ymnhmm(8);
                this.length++;
            }
            // The bits are ORed in without masking, so the caller must keep them within count
            // bits, and bitCount plus count must fit in the buffer, or earlier bits get
            // overwritten.
            this.buffer = this.buffer | (bits << (vswqqf.ymnhmm(38) - this.bitCount - count));
            this.bitCount = this.bitCount + count;
        }

        /// <summary>
        /// Put a byte to the bit buffer.
        /// </summary>       
        public void PutByte(byte value)
        {
            this.PutBits(vswqqf.ymnhmm(8), value);
        }

        /// <summary>
        /// Put 4 bytes to the bit buffer.
        /// </summary>  
        public void PutUInt32(uint value)
        {
            // Each call writes one byte-wide slice of value, and the stream gets the slices in the
            // order of these four calls.
            PutBits(vswqqf.ymnhmm(8), (value >> vswqqf.ymnhmm(82)) & (uint)vswqqf.ymnhmm(28));
            PutBits(vswqqf.ymnhmm(8), (value >> vswqqf.ymnhmm(37)) & (uint)vswqqf.ymnhmm(28));
            PutBits(vswqqf.ymnhmm(8), (value >> vswqqf.ymnhmm(8)) & (uint)vswqqf.ymnhmm(28));
            PutBits(vswqqf.ymnhmm(8), (value) & (uint)vswqqf.ymnhmm(28));
        }

        /// <summary>
        /// Write out all complete bytes held in the bit buffer.
        /// </summary>       
        public void WriteCompleteBytes()
        {
            // A zero-bit call appends nothing and only drains the complete bytes.
            this.PutBits(vswqqf.ymnhmm(0), (uint)vswqqf.ymnhmm(0));
        }

        /// <summary>
        /// Flush the bit buffer.
        /// </summary>      
        public void Flush()
        {
            this.WriteCompleteBytes();
            if (this.BitCount > vswqqf.ymnhmm(0))
            {
                // The shifts fill with zeros, so the unused low bits of the final partial byte are
                // written as zeros.
                this.stream.WriteByte((byte)((this.buffer >> vswqqf.ymnhmm(82)) & vswqqf.ymnhmm(28)));
                this.length++;
            }
        }
    }
}
