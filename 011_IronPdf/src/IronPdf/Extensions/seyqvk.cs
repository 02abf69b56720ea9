/*
 * Reads a seekable stream in chunks into one reused buffer and hands each chunk to the base class
 * through gqmxhm. It also reports some conditions to a seyqty. sjivim must run before uhnaxh
 * because it supplies the stream. On an empty read, uhnaxh calls wamokx on the seyqty, and also
 * wamoku when startOfFile is set. It then writes its own bytes into the buffer and passes those on
 * instead of stream data.
 */
using System.Linq;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class seyqvk : seyqux
    {
        private const int BufferSize = 4096;

        private seyqty decompressor;

        private System.IO.Stream inputStream;

        private byte[] buffer;

        private bool startOfFile;

        public seyqvk(seyqty decompressor)
        {
            this.decompressor = decompressor;
            // The buffer length and the Read count in uhnaxh both come from seyvvw.vgnykc(240), so
            // one value sizes both.
            buffer = new byte[seyvvw.vgnykc(240)];
        }

        /// <summary>
        /// Sets the stream to read from.
        /// </summary>
        public void sjivim(System.IO.Stream stream)
        {
            inputStream = stream;
            // Seek needs a seekable stream, and the stream is rewound each time it is set.
            inputStream.Seek((long)seyvvw.vgnykc(0), SeekOrigin.Begin);
            gqmxhm(null, seyvvw.vgnykc(0));
        }

        public override void wlipbo()
        {
            startOfFile = seyvvw.vgnykc(1) != 0;
        }

        public override bool uhnaxh()
        {
            int count = inputStream.Read(buffer, seyvvw.vgnykc(0), seyvvw.vgnykc(240));
            if (count <= seyvvw.vgnykc(0))
            {
                if (startOfFile)
                {
                    decompressor.wamoku((seyqua)seyvvw.vgnykc(90));
                }
                decompressor.wamokx((seyqua)seyvvw.vgnykc(48));
                buffer[seyvvw.vgnykc(0)] = (byte)seyvvw.vgnykc(28);
                buffer[seyvvw.vgnykc(1)] = (byte)seyvvw.vgnykc(349);
                count = seyvvw.vgnykc(6);
            }
            gqmxhm(buffer, count);
            // Only this line and wlipbo change startOfFile, so the wamoku call on an empty read
            // depends on which of them ran last.
            startOfFile = seyvvw.vgnykc(0) != 0;
            return seyvvw.vgnykc(1) != 0;
        }

        /// <summary>
        /// Maps twelve specific input values to negative codes; any other value returns -1.
        /// </summary>
        internal static int sjivin(int value)
        {
            switch (value)
            {
                case 181:
                    return -34;
                case 178:
                    return -43;
                case 186:
                    return -44;
                case 179:
                    return -121;
                case 188:
                    return -123;
                case 192:
                    return -118;
                case 189:
                    return -113;
                case 185:
                    return -114;
                case 184:
                    return -119;
                case 201:
                    return -117;
                case 198:
                    return -120;
                case 199:
                    return -124;
                default:
                    return -1;
            }
        }
    }
}
