/*
 * ChunkWriter extends ofopuf. xorjvg() allocates a byte buffer and passes it to fwqpxb, and xorjvh
 * passes that same buffer back to fwqpxb. A static MapCode turns a fixed set of input codes into
 * negative results.
 */
namespace IronPdf.Extensions
{
    class ChunkWriter : ofopuf
    {
        private ofopue page;
        private byte[] buffer;
        private const int BufferSize = 4096;
        public override void xorjvg()
        {
            // The buffer size comes from ryfcoj rather than a literal, and xorjvh later reuses
            // this length. xorjvg() must run before xorjvh, which reads buffer.Length and would
            // throw on a null buffer.
            buffer = new byte[ofoxdg.ryfcoj(176)];
            fwqpxb(buffer, ofoxdg.ryfcoj(0));
        }
        public override bool xorjvh()
        {
            int length = buffer.Length;

            // Passes the existing buffer length to the one-argument xorjvg overload, and only then
            // hands the same buffer to fwqpxb again.
            xorjvg(length);
            fwqpxb(buffer, ofoxdg.ryfcoj(0));

            return ofoxdg.ryfcoj(1) != 0;
        }
        /// <summary>
        /// Nine codes map to their own negative values, and any other input, including zero and
        /// negatives, gives -1. For example, 151 returns -231 and 152 returns -1.
        /// </summary>
        internal static int MapCode(int code)
        {
            switch (code)
            {
                case 138:
                    {
                        return -233;
                    }

                case 140:
                    {
                        return -255;
                    }

                case 143:
                    {
                        return -228;
                    }

                case 151:
                    {
                        return -231;
                    }

                case 153:
                    {
                        return -234;
                    }

                case 154:
                    {
                        return -229;
                    }

                case 155:
                    {
                        return -232;
                    }

                case 156:
                    {
                        return -225;
                    }

                case 157:
                    {
                        return -230;
                    }

                default:
                    {
                        return -1;
                    }
            }
        }
    }
}
