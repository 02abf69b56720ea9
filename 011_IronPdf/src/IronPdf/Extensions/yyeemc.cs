/*
 * Holds a stream compressor and shared state helpers. Compress sets up an xmutxl encoder with two
 * parallel eight-entry arrays, hands it the output stream, then encodes all of data into that
 * stream and returns its bytes. LzmaBase holds a State struct whose Index moves between values on
 * char, match, rep and short-rep events, and a helper that maps a length to a bucket.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal static class LzmaCompression
    {
        public static byte[] Compress(byte[] data)
        {
            // propIds and properties both have eight entries and are passed together to qdaret.
            int[] propIds = new int[]
            {
                xmuzqi.dmgoao(1),
                xmuzqi.dmgoao(27),
                xmuzqi.dmgoao(2),
                xmuzqi.dmgoao(33),
                xmuzqi.dmgoao(58),
                xmuzqi.dmgoao(5),
                xmuzqi.dmgoao(32),
                xmuzqi.dmgoao(80)
            };
            object[] properties = new object[]
            {
                xmuzqi.dmgoao(214),
                xmuzqi.dmgoao(3),
                xmuzqi.dmgoao(4),
                xmuzqi.dmgoao(0),
                xmuzqi.dmgoao(3),
                xmuzqi.dmgoao(47),
                xmuune.uwuxry(xmuzqi.dmgoao(215)),
                ((xmuzqi.dmgoao(1) != 0) ? 1 : 0) != 0
            };
            using MemoryStream memoryStream = new MemoryStream();
            var encoder = new xmutxl();
            encoder.qdaret(propIds, properties);
            // The output stream is given to qdarep before qdareo runs, so anything it writes comes
            // before the encoded data.
            encoder.qdarep(memoryStream);
            MemoryStream stream = new MemoryStream(data);
            // All of data is the input; the two -1L arguments reach qdareo unchanged.
            encoder.qdareo(stream, memoryStream, -1L, -1L);
            // ToArray copies everything written, whatever the stream's current position.
            return memoryStream.ToArray();
        }
    }
    internal abstract class LzmaBase
    {
        public struct State
        {
            /// <summary>
            /// UpdateChar either resets Index or lowers it by one of two amounts, based on two
            /// thresholds. The other updates choose between two fixed values based on the
            /// dmgoao(33) threshold, and IsCharState uses that same threshold.
            /// </summary>
            public uint Index;
            public void Init()
            {
                Index = (uint)xmuzqi.dmgoao(0);
            }
            public void UpdateChar()
            {
                if (Index < xmuzqi.dmgoao(14))
                {
                    Index = (uint)xmuzqi.dmgoao(0);
                }
                else if (Index < xmuzqi.dmgoao(15))
                {
                    Index -= (uint)xmuzqi.dmgoao(4);
                }
                else
                {
                    Index -= (uint)xmuzqi.dmgoao(2);
                }
            }
            public void UpdateMatch()
            {
                Index = (uint)((Index >= xmuzqi.dmgoao(33)) ? xmuzqi.dmgoao(15) : xmuzqi.dmgoao(33));
            }
            public void UpdateRep()
            {
                Index = (uint)((Index >= xmuzqi.dmgoao(33)) ? xmuzqi.dmgoao(59) : xmuzqi.dmgoao(5));
            }
            public void UpdateShortRep()
            {
                Index = (uint)((Index >= xmuzqi.dmgoao(33)) ? xmuzqi.dmgoao(59) : xmuzqi.dmgoao(32));
            }
            public bool IsCharState()
            {
                return Index < xmuzqi.dmgoao(33);
            }
        }
        public static uint GetLenToPosState(uint len)
        {
            // The subtraction is on uint, so a len below the subtracted amount wraps to a very
            // large value and reaches the final return unless the threshold is that large.
            len -= (uint)xmuzqi.dmgoao(3);
            if (len < xmuzqi.dmgoao(14))
            {
                return len;
            }
            return (uint)xmuzqi.dmgoao(4);
        }
    }
}
