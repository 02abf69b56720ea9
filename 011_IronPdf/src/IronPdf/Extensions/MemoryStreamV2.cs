using System;
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Replacement of MemoryStream based of block allocations and lists (less memory trhashing)
    /// 
    /// Description of MemoryStreamV2.
    /// </summary>
    internal class MemoryStreamV2 : Stream
    {
        private ArrayList blocks = new ArrayList();
        private byte[] block;
        private int position = 0;
        private int length = 0;

        #region Constructor

        /// <summary>
        /// create stream with default
        /// </summary>
        public MemoryStreamV2()
            : this(8192)
        {
        }

        /// <summary>
        /// create with indiviudal buffer size
        /// </summary>
        /// <param name="blockSize"></param>
        public MemoryStreamV2(int blockSize)
        {
            // check valid block range
            if (blockSize <= 0 || blockSize > 0x10000000) throw new ArgumentException("must be in range of 64 kb to 256 mb but was " + blockSize);
            int currentSize = 1024 * 4;

            //push to next higher power of two
            while (currentSize < blockSize) currentSize = currentSize << 1;
            this.block = new byte[currentSize];
        }

        #endregion

        #region Properties

        public override bool CanRead
        {
            get { return false; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return true; }
        }

        public override long Length
        {
            get { throw new System.NotSupportedException(); }
        }

        public override long Position
        {
            get { throw new System.NotSupportedException(); }
            set { throw new System.NotSupportedException(); }
        }
        #endregion

        #region Not Supported Functions

        public override void Close()
        {
        }

        public override void Flush()
        {
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new System.NotSupportedException();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new System.NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new System.NotSupportedException();
        }
        #endregion

        public override void Write(byte[] src, int off, int len)
        {
            if (src == null)
            {
                throw new ArgumentNullException();
            }

            // check if array and given length ok
            if (off < 0 || off > src.Length || off + len > src.Length || len < 0 || off + len < 0)
            {
                throw new IndexOutOfRangeException();
            }

            WriteInternal(src, off, len);
        }

        private void WriteInternal(byte[] bytes, int index, int count)
        {
            while (count > 0)
            {
                int availableLength = this.block.Length - this.position;
                int toWriteLength = (count > availableLength) ? availableLength : count;

                Array.Copy(bytes, index, block, this.position, toWriteLength);

                count -= toWriteLength;
                index += toWriteLength;
                this.position += toWriteLength;
                this.length += toWriteLength;
                //need a new block
                if (this.block.Length == this.position)
                {
                    newBlock(count);
                }
            }
        }

        #region Write other Streams

        /// <summary>
        /// copy the content of the given stream into this one
        /// </summary>
        /// <param name="inStream"></param>
        /// <returns></returns>
        public long ReadFrom(Stream inStream)
        {

            if (inStream == null) { throw new ArgumentNullException(); }

            long mylen = length;

            int nrOfBytes;
            while ((nrOfBytes = inStream.Read(block, position, block.Length - position)) > 0)
            {
                this.position += nrOfBytes;
                this.length += nrOfBytes;
                if (position == block.Length)
                {
                    newBlock();
                }
            }
            return (length - mylen);
        }

        /// <summary>
        /// append the given bytes to this stream
        /// </summary>
        /// <param name="target"></param>
        public void WriteTo(byte[] target)
        {
            if (target == null)
            {
                throw new ArgumentNullException();
            }

            int targetLen = target.Length;

            if (targetLen == 0) return;

            int maxCopyLen = 8192;

            if (targetLen <= maxCopyLen) //just write few bytes without need to optimize
            {
                Write(target, 0, target.Length);
                return;
            }

            //check if the array still fits into the current block
            if (targetLen > maxCopyLen && this.position > 0 && block.Length - this.position > target.Length)
            {
                Write(target, 0, target.Length);
                return;
            }

            //write it as new block
            newBlock();
            blocks.Add(target);
            this.length += target.Length;
        }

        /// <summary>
        /// copy the content of the given array
        /// </summary>
        /// <param name="content"></param>
        public void WriteTo(byte[][] content)
        {
            if (content == null)
            {
                throw new ArgumentNullException();
            }

            for (int i = 0; i < content.Length; i++) WriteTo(content[i]);
        }

        #endregion

        #region custom streams

        /// <summary>
        /// get the current bytes as one array (!!create new one, so be aware of memory usage)
        /// </summary>
        /// <returns></returns>
        public byte[] GetBuffer()
        {
            byte[] fullData = new byte[length];
            int mybuffercounter = 0;

            //copy data that was already in memory
            for (int i = 0; i < blocks.Count; i++)
            {
                byte[] blockcontent = (byte[])blocks[i];
                Array.Copy(blockcontent, 0, fullData, mybuffercounter, blockcontent.Length);
                mybuffercounter += blockcontent.Length;
            }
            if (position > 0)
                Array.Copy(block, 0, fullData, mybuffercounter, position);

            return fullData;
        }

        /// <summary>
        /// copy this memoryStream to another one
        /// </summary>
        /// <param name="outStream"></param>
        public void WriteTo(Stream outStream)
        {
            if (outStream == null)
            {
                throw new ArgumentNullException();
            }


            for (int i = 0; i < blocks.Count; i++)
            {
                byte[] blockcontent = (byte[])blocks[i];
                outStream.Write(blockcontent, 0, blockcontent.Length);
            }
            if (position > 0)
                outStream.Write(block, 0, position);
        }
        #endregion

        public override void WriteByte(byte value)
        {
            this.block[this.position++] = value;
            this.length++;
            if (this.position == this.block.Length) newBlock();
        }


        public override string ToString()
        {
            object[] mymembers = new Object[6];
            mymembers[0] = "MemoryStreamV2: used length: ";
            mymembers[1] = GetLength();
            mymembers[2] = ", used blocks: ";
            mymembers[3] = blocks.Count;
            mymembers[4] = ", position: ";
            mymembers[5] = position;
            return string.Concat(mymembers);
        }

        /// <summary>
        /// clear the old content.
        /// </summary>
        public void Reset()
        {
            this.blocks.Clear();
            this.position = 0;
            this.length = 0;
        }

        /// <summary>
        /// length of written bytes
        /// </summary>
        /// <returns></returns>
        public long GetLength()
        {
            return length;
        }

        #region private stuff

        private void newBlock()
        {
            newBlock(1);
        }

        private void newBlock(int min)
        {
            if (min < 0) throw new ArgumentException();
            if (this.position == 0) return;

            //store current block in list
            if (this.position == this.block.Length)
            {
                blocks.Add(this.block);
            }
            else if (this.position > 0)
            {
                // only add a smaller part to the list. the current block is reused
                byte[] tmp = new byte[this.position];
                Array.Copy(block, 0, tmp, 0, this.position);
                blocks.Add(tmp);
                this.position = 0;
                return;
            }

            //grow the block size with the written length
            int newBlockSize = this.block.Length;
            int minBlockSize = Math.Max(1, this.length >> 6) << 6;
            this.block = null;
            while (newBlockSize < minBlockSize)
            {
                newBlockSize = newBlockSize << 1;
                if (newBlockSize >= min) break;
            }
            this.block = new byte[newBlockSize];
            this.position = 0;
        }
        #endregion
    }
}
