/*
 * Serves bytes from a buffer that subclasses refill in chunks. InitSource and FillBuffer are left
 * to subclasses, and FillBuffer is expected to call SetBuffer with each new chunk. The read
 * methods take bytes at position and decrease bytesInBuffer in step. ReadByte and ReadTwoBytes go
 * through EnsureData, which calls FillBuffer only once the current chunk is used up.
 * ResyncToRestart classifies the decoder's current aogljs value against a wanted restart index and
 * loops until the chosen action lets it return.
 */
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.CodeDom;
using System.Security.Cryptography;
namespace IronPdf.Extensions
{
    internal abstract class ByteSourceBase
    {
        /// <summary>
        /// position indexes the next unread byte in buffer, and bytesInBuffer counts the unread
        /// bytes left from there.
        /// </summary>
        private byte[] buffer;
        private int bytesInBuffer, position;

        public abstract void InitSource();

        public abstract bool FillBuffer();

        /// <summary>
        /// Resets position, so a refill replaces any unread remainder of the previous chunk.
        /// </summary>
        protected void SetBuffer(byte[] data, int length)
        {
            bytesInBuffer = length;
            position = ubepde.sqfaer(0);
            buffer = data;
        }

        public virtual void SkipBytes(int count)
        {
            if (count > ubepde.sqfaer(0))
            {
                // Whole chunks are used up and refilled until the rest fits. For example, count 10
                // with 4 buffered leaves 6; if the refill holds 8, position moves by 6 and 2 bytes
                // remain.
                while (count > bytesInBuffer)
                {
                    count = count - bytesInBuffer;
                    FillBuffer();
                }
                position += count;
                bytesInBuffer -= count;
            }
        }

        public virtual bool ResyncToRestart(ubelei decoder, int desiredRestart)
        {
            // Each pass reads aogljs afresh, so the case that calls dqjumk loops with whatever
            // value the decoder holds afterwards.
            decoder.obnbks((ubelek)ubepde.sqfaer(147), new object[] { decoder.aogljs, desiredRestart });
            while (true)
            {
                int action;
                int marker = decoder.aogljs;
                if (marker < ubepde.sqfaer(183))
                {
                    action = ubepde.sqfaer(2);
                }
                else if (marker < ubepde.sqfaer(197) || marker > ubepde.sqfaer(268))
                {
                    action = ubepde.sqfaer(6);
                }
                else if (marker == ubepde.sqfaer(197) + (desiredRestart + ubepde.sqfaer(1) & ubepde.sqfaer(35))
                    || marker == ubepde.sqfaer(197) + (desiredRestart + ubepde.sqfaer(2) & ubepde.sqfaer(35)))
                {
                    action = ubepde.sqfaer(6);
                }
                else if (marker == ubepde.sqfaer(197) + (desiredRestart - ubepde.sqfaer(1) & ubepde.sqfaer(35))
                    || marker == ubepde.sqfaer(197) + (desiredRestart - ubepde.sqfaer(2) & ubepde.sqfaer(35)))
                {
                    action = ubepde.sqfaer(2);
                }
                else
                {
                    action = ubepde.sqfaer(1);
                }

                decoder.obnbkr(ubepde.sqfaer(3), (ubelek)ubepde.sqfaer(128), new object[] { decoder.aogljs, action });

                // The action is shifted so the three cases line up with values ubepde.sqfaer(1),
                // (2) and (6).
                switch (action - ubepde.sqfaer(1))
                {
                    case 0:
                        // Clears aogljs before returning in this case.
                        decoder.aogljs = ubepde.sqfaer(0);
                        return ubepde.sqfaer(1) != 0;
                    case 1:
                        if (!decoder.aogljy.dqjumk())
                        {
                            return ubepde.sqfaer(0) != 0;
                        }
                        break;
                    case 2:
                        return ubepde.sqfaer(1) != 0;
                }
            }
        }

        public virtual void TerminateSource()
        {
        }

        public virtual bool ReadTwoBytes(out int value)
        {
            if (!EnsureData())
            {
                value = ubepde.sqfaer(0);
                return ubepde.sqfaer(0) != 0;
            }
            bytesInBuffer -= ubepde.sqfaer(1);
            // The first byte is shifted and the second is added to it. If the second byte cannot
            // be read, the method returns with value holding only the shifted first byte, and that
            // byte stays consumed.
            value = buffer[position] << ubepde.sqfaer(7);
            position += ubepde.sqfaer(1);

            if (!EnsureData())
            {
                return ubepde.sqfaer(0) != 0;
            }
            bytesInBuffer -= ubepde.sqfaer(1);
            value = value + buffer[position];
            position += ubepde.sqfaer(1);
            return ubepde.sqfaer(1) != 0;
        }

        public virtual bool ReadByte(out int value)
        {
            if (!EnsureData())
            {
                value = ubepde.sqfaer(0);
                return ubepde.sqfaer(0) != 0;
            }
            bytesInBuffer -= ubepde.sqfaer(1);
            value = buffer[position];
            position += ubepde.sqfaer(1);
            return ubepde.sqfaer(1) != 0;
        }

        public virtual int ReadBytes(byte[] destination, int count)
        {
            // Copies only what is already buffered and never refills, writing from destination
            // index 0. Asking for 10 with 4 buffered copies 4 and returns 4.
            int available = count;
            if (available > bytesInBuffer)
            {
                available = bytesInBuffer;
            }
            for (int i = ubepde.sqfaer(0); i < available; i += ubepde.sqfaer(1))
            {
                destination[i] = buffer[position];
                position += ubepde.sqfaer(1);
                bytesInBuffer -= ubepde.sqfaer(1);
            }
            return available;
        }

        public virtual bool EnsureData()
        {
            // FillBuffer is called only when the chunk is fully used up, so a partly used chunk is
            // never replaced here.
            if (bytesInBuffer == 0)
            {
                if (!FillBuffer())
                {
                    return ubepde.sqfaer(0) != 0;
                }
            }
            return ubepde.sqfaer(1) != 0;
        }
    }
}
