/*
 * Emits a byte stream one segment per call through a state machine held in pboijk. GetNextSegment
 * dispatches on that state to a writer, and each writer fills data and length and then moves
 * pboijk on, usually by the upnwfu(1) step. Header writers build their bytes in the shared array
 * pboijl, so each segment they return is overwritten by the next header. Table writers return the
 * stored arrays from pboihs, pboiht and pboihu themselves, and GetPendingData hands out the
 * pending bytes in pboijj. The encoder helpers at the end wrap calls on pboihg and turn any
 * exception into a fallback result.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed partial class jbywnm : jbywna
    {
        /// <summary>
        /// Returns the next segment that has a nonzero length. It returns the upnwfu(1) comparison
        /// once such a segment is produced, or the upnwfu(0) comparison when GetPendingData reports
        /// that no more data could be obtained.
        /// </summary>
        internal bool GetNextSegment(out byte[] data, out uint length)
        {
            data = null;
            length = (uint)jbzaiw.upnwfu(0);
            // A writer that leaves length at zero, such as one for an absent table or a zero
            // pboihf, makes the loop run the switch again on the state it has already advanced to,
            // so callers never receive an empty segment.
            do
            {
                switch (pboijk)
                {
                    case jcwxvt.krcfql:
                        WriteStartHeader(out data, out length);
                        break;
                    case jcwxvt.krcfqm:
                        GetFirstTableSegment((byte)jbzaiw.upnwfu(0), out data, out length);
                        break;
                    case jcwxvt.krcfqn:
                        GetFirstTableSegment((byte)jbzaiw.upnwfu(1), out data, out length);
                        break;
                    case jcwxvt.krcfqo:
                        GetFirstTableSegment((byte)jbzaiw.upnwfu(5), out data, out length);
                        break;
                    case jcwxvt.krcfqp:
                        GetFirstTableSegment((byte)jbzaiw.upnwfu(6), out data, out length);
                        break;
                    case jcwxvt.krcfqq:
                        GetSecondTableSegment((byte)jbzaiw.upnwfu(0), out data, out length);
                        break;
                    case jcwxvt.krcfqr:
                        GetSecondTableSegment((byte)jbzaiw.upnwfu(1), out data, out length);
                        break;
                    case jcwxvt.krcfqs:
                        GetSecondTableSegment((byte)jbzaiw.upnwfu(5), out data, out length);
                        break;
                    case jcwxvt.krcfqt:
                        GetSecondTableSegment((byte)jbzaiw.upnwfu(6), out data, out length);
                        break;
                    case jcwxvt.krcfqu:
                        GetThirdTableSegment((byte)jbzaiw.upnwfu(0), out data, out length);
                        break;
                    case jcwxvt.krcfqv:
                        GetThirdTableSegment((byte)jbzaiw.upnwfu(1), out data, out length);
                        break;
                    case jcwxvt.krcfqw:
                        GetThirdTableSegment((byte)jbzaiw.upnwfu(5), out data, out length);
                        break;
                    case jcwxvt.krcfqx:
                        GetThirdTableSegment((byte)jbzaiw.upnwfu(6), out data, out length);
                        break;
                    case jcwxvt.krcfqy:
                        WriteValueHeader(out data, out length);
                        break;
                    case jcwxvt.krcfqz:
                        WriteBlockHeader(out data, out length);
                        break;
                    case jcwxvt.krcfra:
                        WriteTableHeader(out data, out length);
                        break;
                    case jcwxvt.krcfrb:
                        // This is the only exit other than a successful segment, and
                        // GetPendingData's failure result is passed straight back to the caller.
                        if (!GetPendingData(out data, out length))
                        {
                            return jbzaiw.upnwfu(0) != 0;
                        }
                        break;
                    case jcwxvt.krcfrc:
                        WriteCounterHeader(out data, out length);
                        break;
                    case jcwxvt.krcfrd:
                        hjtxtx(out data, out length);
                        break;
                }
            }
            while (length == 0u);
            return jbzaiw.upnwfu(1) != 0;
        }

        /// <summary>
        /// Writes a fixed two-byte marker into pboijl and steps to the next state. The returned
        /// array is shared, so the caller must consume it before calling again.
        /// </summary>
        private void WriteStartHeader(out byte[] data, out uint length)
        {
            pboijl[jbzaiw.upnwfu(0)] = (byte)jbzaiw.upnwfu(27);
            pboijl[jbzaiw.upnwfu(1)] = (byte)jbzaiw.upnwfu(203);
            length = (uint)jbzaiw.upnwfu(5);
            data = pboijl;
            pboijk = (jcwxvt)((int)pboijk + jbzaiw.upnwfu(1));
        }

        /// <summary>
        /// Returns the stored table at tableIndex without copying it. A null slot yields zero
        /// length, so that table is skipped, and the state advances either way.
        /// </summary>
        private void GetFirstTableSegment(byte tableIndex, out byte[] data, out uint length)
        {
            data = null;
            length = (uint)jbzaiw.upnwfu(0);
            if (pboihs[(int)tableIndex] != null)
            {
                data = pboihs[(int)tableIndex];
                length = (uint)pboihs[(int)tableIndex].Length;
            }
            pboijk = (jcwxvt)((int)pboijk + jbzaiw.upnwfu(1));
        }

        /// <summary>
        /// Works like GetFirstTableSegment, but reads its tables from pboiht.
        /// </summary>
        private void GetSecondTableSegment(byte tableIndex, out byte[] data, out uint length)
        {
            data = null;
            length = (uint)jbzaiw.upnwfu(0);
            if (pboiht[(int)tableIndex] != null)
            {
                data = pboiht[(int)tableIndex];
                length = (uint)pboiht[(int)tableIndex].Length;
            }
            pboijk = (jcwxvt)((int)pboijk + jbzaiw.upnwfu(1));
        }

        /// <summary>
        /// Works like GetFirstTableSegment, but reads its tables from pboihu.
        /// </summary>
        private void GetThirdTableSegment(byte tableIndex, out byte[] data, out uint length)
        {
            data = null;
            length = (uint)jbzaiw.upnwfu(0);
            if (pboihu[(int)tableIndex] != null)
            {
                data = pboihu[(int)tableIndex];
                length = (uint)pboihu[(int)tableIndex].Length;
            }
            pboijk = (jcwxvt)((int)pboijk + jbzaiw.upnwfu(1));
        }

        /// <summary>
        /// Emits a header only when pboihf is nonzero. Otherwise the length stays at zero and
        /// GetNextSegment moves straight to the following state.
        /// </summary>
        private void WriteValueHeader(out byte[] data, out uint length)
        {
            data = null;
            length = (uint)jbzaiw.upnwfu(0);
            if (pboihf != 0)
            {
                pboijl[jbzaiw.upnwfu(0)] = (byte)jbzaiw.upnwfu(27);
                pboijl[jbzaiw.upnwfu(1)] = (byte)jbzaiw.upnwfu(211);
                pboijl[jbzaiw.upnwfu(5)] = (byte)jbzaiw.upnwfu(0);
                pboijl[jbzaiw.upnwfu(6)] = (byte)jbzaiw.upnwfu(2);
                // Splits pboihf into a shifted high part and a masked low part, which are stored
                // in consecutive bytes.
                pboijl[jbzaiw.upnwfu(2)] = (byte)(pboihf >> jbzaiw.upnwfu(7));
                pboijl[jbzaiw.upnwfu(28)] = (byte)(pboihf & jbzaiw.upnwfu(27));
                length = (uint)jbzaiw.upnwfu(34);
                data = pboijl;
            }
            pboijk = (jcwxvt)((int)pboijk + jbzaiw.upnwfu(1));
        }

        /// <summary>
        /// Builds a variable-length header whose marker byte comes from pboihx. It holds the two
        /// values pboihz and pboihy, each split by a shift and a mask, then pboihp entries of three
        /// bytes, taken from pboiia, pboiib and pboiic starting at offset pboiho.
        /// </summary>
        private void WriteBlockHeader(out byte[] data, out uint length)
        {
            byte index = 0;
            pboijl[jbzaiw.upnwfu(0)] = (byte)jbzaiw.upnwfu(27);
            pboijl[jbzaiw.upnwfu(1)] = pboihx;
            pboijl[jbzaiw.upnwfu(5)] = (byte)jbzaiw.upnwfu(0);
            // The size byte grows with pboihp, which keeps it in step with the length computed
            // below.
            pboijl[jbzaiw.upnwfu(6)] = (byte)(jbzaiw.upnwfu(7) + pboihp * jbzaiw.upnwfu(6));
            pboijl[jbzaiw.upnwfu(2)] = (byte)jbzaiw.upnwfu(7);
            pboijl[jbzaiw.upnwfu(28)] = (byte)(pboihz >> jbzaiw.upnwfu(7));
            pboijl[jbzaiw.upnwfu(34)] = (byte)((int)pboihz & jbzaiw.upnwfu(27));
            pboijl[jbzaiw.upnwfu(35)] = (byte)(pboihy >> jbzaiw.upnwfu(7));
            pboijl[jbzaiw.upnwfu(7)] = (byte)((int)pboihy & jbzaiw.upnwfu(27));
            pboijl[jbzaiw.upnwfu(33)] = pboihp;
            index = (byte)jbzaiw.upnwfu(0);
            for (; index < pboihp; index = (byte)(index + jbzaiw.upnwfu(1)))
            {
                // Entry index occupies three consecutive bytes of pboijl at a stride that depends
                // on index. The source arrays must hold at least pboiho + pboihp items.
                pboijl[jbzaiw.upnwfu(16) + index * jbzaiw.upnwfu(6)] = pboiia[pboiho + index];
                pboijl[jbzaiw.upnwfu(16) + index * jbzaiw.upnwfu(6) + jbzaiw.upnwfu(1)] = pboiib[pboiho + index];
                pboijl[jbzaiw.upnwfu(16) + index * jbzaiw.upnwfu(6) + jbzaiw.upnwfu(5)] = pboiic[pboiho + index];
            }
            // Covers the fixed part of the header plus one stride for each of the pboihp entries.
            length = (uint)(jbzaiw.upnwfu(16) + pboihp * jbzaiw.upnwfu(6));
            data = pboijl;
            pboijk = (jcwxvt)((int)pboijk + jbzaiw.upnwfu(1));
        }

        /// <summary>
        /// Builds a header with pboihp entries of two bytes, read from pboiid and pboiie starting
        /// at pboiho. Three fixed bytes placed after the last entry close the header.
        /// </summary>
        private void WriteTableHeader(out byte[] data, out uint length)
        {
            byte index = 0;
            pboijl[jbzaiw.upnwfu(0)] = (byte)jbzaiw.upnwfu(27);
            pboijl[jbzaiw.upnwfu(1)] = (byte)jbzaiw.upnwfu(208);
            pboijl[jbzaiw.upnwfu(2)] = pboihp;
            pboijl[jbzaiw.upnwfu(5)] = (byte)jbzaiw.upnwfu(0);
            // The size byte and the returned length both depend on pboihp, so changing the entry
            // layout means updating both.
            pboijl[jbzaiw.upnwfu(6)] = (byte)(jbzaiw.upnwfu(34) + pboihp * jbzaiw.upnwfu(5));
            index = (byte)jbzaiw.upnwfu(0);
            for (; index < pboihp; index = (byte)(index + jbzaiw.upnwfu(1)))
            {
                pboijl[jbzaiw.upnwfu(28) + index * jbzaiw.upnwfu(5)] = pboiid[pboiho + index];
                pboijl[jbzaiw.upnwfu(28) + index * jbzaiw.upnwfu(5) + jbzaiw.upnwfu(1)] = pboiie[pboiho + index];
            }
            // These trailing bytes sit directly after the last entry, so their position moves with
            // pboihp.
            pboijl[jbzaiw.upnwfu(28) + pboihp * jbzaiw.upnwfu(5)] = (byte)jbzaiw.upnwfu(0);
            pboijl[jbzaiw.upnwfu(28) + pboihp * jbzaiw.upnwfu(5) + jbzaiw.upnwfu(1)] = (byte)jbzaiw.upnwfu(113);
            pboijl[jbzaiw.upnwfu(28) + pboihp * jbzaiw.upnwfu(5) + jbzaiw.upnwfu(5)] = (byte)jbzaiw.upnwfu(0);
            length = (uint)(jbzaiw.upnwfu(7) + pboihp * jbzaiw.upnwfu(5));
            data = pboijl;
            pboijk = (jcwxvt)((int)pboijk + jbzaiw.upnwfu(1));
        }

        /// <summary>
        /// Hands out the pending bytes and picks the next state.
        /// </summary>
        private bool GetPendingData(out byte[] data, out uint length)
        {
            data = null;
            length = (uint)jbzaiw.upnwfu(0);
            // A zero pboijh means nothing is buffered, so hjtxtg is asked to refill. If it fails,
            // the method reports failure and pboijk is left unchanged.
            if (pboijh == 0)
            {
                if (!hjtxtg())
                {
                    return jbzaiw.upnwfu(0) != 0;
                }
            }
            length = pboijh;
            // When pboiji is nonzero, the data starts partway into pboijj, so only that region is
            // copied into a new array. When it is zero, pboijj itself is returned with no copy.
            if (pboiji != 0)
            {
                data = new byte[(int)length];
                System.Buffer.BlockCopy(
                     pboijj,
                     pboiji,
                     data,
                    jbzaiw.upnwfu(0),
                    (int)length);
            }
            else
            {
                data = pboijj;
            }
            // Clearing pboijh makes the next call in this state refill through hjtxtg instead of
            // returning the same bytes again.
            pboijh = (ushort)jbzaiw.upnwfu(0);
            // While pboijg is nonzero, pboijk is left as it is, so GetNextSegment keeps returning
            // to this state.
            if (pboijg != 0u)
            {
                return jbzaiw.upnwfu(1) != 0;
            }
            // In state upnwfu(5), the comparison of pboijc with pboijd chooses between states
            // upnwfu(80) and upnwfu(81). State upnwfu(6) always goes to upnwfu(81), and any other
            // value of pboijb leaves pboijk unchanged.
            jcwxvs state = pboijb;
            if ((int)state == jbzaiw.upnwfu(5))
            {
                if (pboijc < pboijd)
                {
                    pboijk = (jcwxvt)jbzaiw.upnwfu(80);
                }
                else
                {
                    pboijk = (jcwxvt)jbzaiw.upnwfu(81);
                }
            }
            else if ((int)state == jbzaiw.upnwfu(6))
            {
                pboijk = (jcwxvt)jbzaiw.upnwfu(81);
            }
            return jbzaiw.upnwfu(1) != 0;
        }

        /// <summary>
        /// Writes a two-byte marker whose second byte is upnwfu(197) offset by the counter pboihv.
        /// The counter cycles back to upnwfu(0) once it reaches upnwfu(7), so consecutive calls
        /// produce a repeating series of markers.
        /// </summary>
        private void WriteCounterHeader(out byte[] data, out uint length)
        {
            pboijl[jbzaiw.upnwfu(0)] = (byte)jbzaiw.upnwfu(27);
            pboijl[jbzaiw.upnwfu(1)] = (byte)(jbzaiw.upnwfu(197) + pboihv);
            pboihv = (byte)(pboihv + jbzaiw.upnwfu(1));
            if (pboihv == jbzaiw.upnwfu(7))
            {
                pboihv = (byte)jbzaiw.upnwfu(0);
            }
            length = (uint)jbzaiw.upnwfu(5);
            data = pboijl;
            // Instead of advancing by a step, this writer sends the machine to the fixed state
            // upnwfu(37).
            pboijk = (jcwxvt)jbzaiw.upnwfu(37);
        }

        /// <summary>
        /// Creates the encoder in pboihg from pboiim. Any exception during construction is reported
        /// as the upnwfu(0) result, and pboihg is then left as it was.
        /// </summary>
        private bool TryCreateEncoder()
        {
            try
            {
                pboihg = new jbywka(pboiim);
            }
            catch (Exception)
            {
                return jbzaiw.upnwfu(0) != 0;
            }
            return jbzaiw.upnwfu(1) != 0;
        }

        /// <summary>
        /// Calls eaigvd with option on pboihg. Any exception is turned into the upnwfu(0) value of
        /// jbywln rather than being propagated.
        /// </summary>
        private jbywln TryEncode(bool option)
        {
            jbywln result = (jbywln)jbzaiw.upnwfu(0);
            try
            {
                result = pboihg.eaigvd(option);
            }
            catch (Exception)
            {
                return (jbywln)jbzaiw.upnwfu(0);
            }
            return result;
        }

        /// <summary>
        /// Calls eaigve on pboihg and reports any exception as the upnwfu(0) result.
        /// </summary>
        private bool TryPrepareEncoder()
        {
            try
            {
                pboihg.eaigve();
            }
            catch (Exception)
            {
                return jbzaiw.upnwfu(0) != 0;
            }
            return jbzaiw.upnwfu(1) != 0;
        }

        /// <summary>
        /// Returns the result of eaigvf, or upnwfu(0) if it throws. A caller cannot tell an
        /// exception apart from a genuine upnwfu(0) result.
        /// </summary>
        private int EncodeBuffer(byte[] buffer, int count)
        {
            int result = jbzaiw.upnwfu(0);
            try
            {
                // eaigvf takes an array of buffers, so the single buffer is placed in slot
                // upnwfu(0) of a new jagged array.
                byte[][] buffers = new byte[jbzaiw.upnwfu(1)][];
                buffers[jbzaiw.upnwfu(0)] = buffer;
                result = pboihg.eaigvf(buffers, count);
            }
            catch (Exception)
            {
                return jbzaiw.upnwfu(0);
            }
            return result;
        }

        /// <summary>
        /// Passes the stored buffer set pboiiw and count to eaigvh. Any exception becomes the
        /// upnwfu(0) result, the same fallback that EncodeBuffer uses.
        /// </summary>
        private int EncodeAllBuffers(int count)
        {
            int result = jbzaiw.upnwfu(0);
            try
            {
                result = pboihg.eaigvh(pboiiw, count);
            }
            catch (Exception)
            {
                return jbzaiw.upnwfu(0);
            }

            return result;
        }
    }
}
