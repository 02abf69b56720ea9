/*
 * Moves data from dtthis[] input into byte-array blocks through context.mktaul.xcqdbx and copies
 * it out with context.mktaun.mpsblv, either through one fixed buffer or through blocks taken from
 * a pool by position. The constructor sets up storage only when source.mktarr is set. dqriwl(int)
 * must run before the transfer overload, because it picks mode, may fetch the first block and
 * resets the position fields. Later transfer calls share blocks, blockStart and blockOffset, so
 * one pass can resume where the last call stopped.
 */
namespace IronPdf.Extensions
{
    internal class dtthij
    {
        // 块缓存管理器
        private int mode;
        private dtthhj context;
        /// <summary>
        /// Set only by the pooled constructor path; ReadIntoCache and ReadFromCache fetch blocks
        /// from it.
        /// </summary>
        private dtthhi<byte> blockPool;
        private byte[][] blocks;
        private int blockSize;
        /// <summary>
        /// blockStart advances by blockSize per finished block; blockOffset is the position inside
        /// the current block.
        /// </summary>
        private int blockStart;
        private int blockOffset;

        public dtthij(dtthhj source, bool pooled)
        {
            context = source;
            if (source.mktarr)
            {
                blockSize = source.mktatj;
                if (pooled)
                {
                    // Returns right after pool setup, leaving blocks null; state 0 of dqriwl then
                    // fetches it from the pool.
                    blockPool = dtthhf.bwwxsj(source.mktary * source.mktasa, dtthia.ehpidr(source.mktarz, blockSize));
                    blockPool.sgalxp = source;
                    return;
                }
                blocks = dtthhf.addl(source.mktary * source.mktasa, blockSize);
            }
        }

        public void dqriwl(int state)
        {
            switch (state)
            {
                case 0:
                    if (context.mktarr)
                    {
                        mode = dttmln.egwpxv(0);
                        // blocks is null here only after the pooled constructor path.
                        if (blocks == null)
                            blocks = blockPool.qmhrpn(dttmln.egwpxv(0), blockSize);
                    }
                    else
                    {
                        mode = dttmln.egwpxv(5);
                    }
                    break;
                case 3:
                    // With no pool, bwwxsj is reported on the context, yet mode is still set on
                    // the next line.
                    if (blockPool == null)
                        context.bwwxsj(dttmln.egwpxv(2));
                    mode = dttmln.egwpxv(2);
                    break;
                case 2:
                    if (blockPool == null)
                        context.bwwxsj(dttmln.egwpxv(2));
                    mode = dttmln.egwpxv(22);
                    break;
                default:
                    context.bwwxsj(dttmln.egwpxv(2));
                    break;
            }

            // Each state change restarts at the first block.
            blockStart = blockOffset = dttmln.egwpxv(0);
        }

        /// <summary>
        /// inputIndex and outputIndex advance by reference, so a caller can loop until its ranges
        /// are used up.
        /// </summary>
        public void dqriwl(dtthis[] input, ref int inputIndex, int inputEnd, byte[][] output, ref int outputIndex, int outputEnd)
        {
            switch (mode)
            {
                case 0:
                    ReadThroughBuffer(input, ref inputIndex, inputEnd, output, ref outputIndex, outputEnd); break;
                case 1:
                    ReadIntoCache(input, ref inputIndex, inputEnd, ref outputIndex); break;
                case 2:
                    context.mktaul.xcqdbx(input, ref inputIndex, inputEnd, output, ref outputIndex, outputEnd); break;
                case 3:
                    ReadFromCache(output, ref outputIndex, outputEnd); break;
                default:
                    context.bwwxsj(dttmln.egwpxv(99)); break;
            }
        }

        private void ReadThroughBuffer(dtthis[] input, ref int inputIndex, int inputEnd, byte[][] output, ref int outputIndex, int outputEnd)
        {
            int count = outputEnd - outputIndex;
            // At most one block per call: with 10000 bytes of room and blockSize 4096, count is
            // 4096.
            if (count > blockSize)
                count = blockSize;

            int read = dttmln.egwpxv(0);
            context.mktaul.xcqdbx(input, ref inputIndex, inputEnd, blocks, ref read, count);
            context.mktaun.mpsblv(blocks, dttmln.egwpxv(0), output, outputIndex, read);
            outputIndex += read;
        }

        private void ReadIntoCache(dtthis[] input, ref int inputIndex, int inputEnd, ref int outputIndex)
        {
            int read = 0;
            if (blockOffset == 0)
                blocks = blockPool.qmhrpn(blockStart, blockSize);

            int start = blockOffset;
            context.mktaul.xcqdbx(input, ref inputIndex, inputEnd, blocks, ref blockOffset, blockSize);
            if (blockOffset > start)
            {
                read = blockOffset - start;
                // The destination is null, yet outputIndex still grows by the bytes cached.
                context.mktaun.mpsblv(blocks, start, null, dttmln.egwpxv(0), read);
                outputIndex += read;
            }

            // A full block moves blockStart on; the reset offset makes the next call fetch that
            // block.
            if (blockOffset >= blockSize)
            {
                blockStart += blockSize;
                blockOffset = dttmln.egwpxv(0);
            }
        }

        private void ReadFromCache(byte[][] output, ref int outputIndex, int outputEnd)
        {
            if (blockOffset == 0)
                blocks = blockPool.qmhrpn(blockStart, blockSize);

            // Count is capped three times: blockSize 4096 and offset 1000 give 3096, room 2000
            // gives 2000, and mktarz minus blockStart of 500 gives 500.
            int count = blockSize - blockOffset;
            int available = outputEnd - outputIndex;
            if (count > available)
                count = available;
            available = context.mktarz - blockStart;
            if (count > available)
                count = available;

            context.mktaun.mpsblv(blocks, blockOffset, output, outputIndex, count);
            blockOffset += count;
            outputIndex += count;

            if (blockOffset >= blockSize)
            {
                blockStart += blockSize;
                blockOffset = dttmln.egwpxv(0);
            }
        }
    }
}
