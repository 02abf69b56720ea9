/*
 * Turns the object's state into a stream of output blocks, one block per call to Decode. Decode is
 * a state machine keyed on vfsvhz: each step either fills the shared scratch array vfsvia with a
 * command, hands back a stored array, or pulls a chunk of data through ReadNextChunk. Most steps
 * advance vfsvhz by one. ReadNextChunk and WriteRotatingCommand set it to chosen states, and
 * WriteEndCommand leaves it unchanged. The reader helpers at the end wrap calls on vfsvfv, which
 * OpenReader creates, and turn any exception into a fallback result.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class VectorSerializationDecoder : ctcnwx
    {
        /// <summary>
        /// Returns one block per call through target and data_length. A caller that gets vfsvia
        /// back must use it before calling again, because later steps overwrite the same array.
        /// </summary>
        internal bool Decode(out byte[] target, out uint data_length)
        {
            target = null;
            data_length = (uint) ctcrst.rxbajm(0);

            // Steps that produce nothing are skipped without returning, so a single call can move
            // through several states before it finds a non-empty block.
            while (true)
            {
                // States with no matching case leave target and data_length unchanged and vfsvhz
                // unmoved, so the loop only ends through one of the returns.
                switch (vfsvhz)
                {
                    case olpqbq.yfmlsj:
                        WriteStartCommand(out target, out data_length);
                        break;
                    case olpqbq.yfmlsk:
                        EmitBlockSetA((byte) ctcrst.rxbajm(0), out target, out data_length);
                        break;
                    case olpqbq.yfmlsl:
                        EmitBlockSetA((byte) ctcrst.rxbajm(1), out target, out data_length);
                        break;
                    case olpqbq.yfmlsm:
                        EmitBlockSetA((byte) ctcrst.rxbajm(5), out target, out data_length);
                        break;
                    case olpqbq.yfmlsn:
                        EmitBlockSetA((byte) ctcrst.rxbajm(6), out target, out data_length);
                        break;
                    case olpqbq.yfmlso:
                        EmitBlockSetB((byte) ctcrst.rxbajm(0), out target, out data_length);
                        break;
                    case olpqbq.yfmlsp:
                        EmitBlockSetB((byte) ctcrst.rxbajm(1), out target, out data_length);
                        break;
                    case olpqbq.yfmlsq:
                        EmitBlockSetB((byte) ctcrst.rxbajm(5), out target, out data_length);
                        break;
                    case olpqbq.yfmlsr:
                        EmitBlockSetB((byte) ctcrst.rxbajm(6), out target, out data_length);
                        break;
                    case olpqbq.yfmlss:
                        EmitBlockSetC((byte) ctcrst.rxbajm(0), out target, out data_length);
                        break;
                    case olpqbq.yfmlst:
                        EmitBlockSetC((byte) ctcrst.rxbajm(1), out target, out data_length);
                        break;
                    case olpqbq.yfmlsu:
                        EmitBlockSetC((byte) ctcrst.rxbajm(5), out target, out data_length);
                        break;
                    case olpqbq.yfmlsv:
                        EmitBlockSetC((byte) ctcrst.rxbajm(6), out target, out data_length);
                        break;
                    case olpqbq.yfmlsw:
                        WriteCountCommand(out target, out data_length);
                        break;
                    case olpqbq.yfmlsx:
                        WriteTripletTable(out target, out data_length);
                        break;
                    case olpqbq.yfmlsy:
                        WritePairTable(out target, out data_length);
                        break;
                    case olpqbq.yfmlsz:
                        // A failed chunk read ends the call at once and skips the length check
                        // below. target and data_length keep whatever ReadNextChunk set.
                        if (!ReadNextChunk(out target, out data_length))
                            return ctcrst.rxbajm(0) != 0;
                        break;
                    case olpqbq.yfmlta:
                        WriteRotatingCommand(out target, out data_length);
                        break;
                    case olpqbq.yfmltb:
                        WriteEndCommand(out target, out data_length);
                        break;
                }

                // Any non-zero length counts as a block to hand out. Otherwise the loop runs the
                // state vfsvhz now holds.
                if (data_length != 0u)
                    return ctcrst.rxbajm(1) != 0;
            }
        }

        /// <summary>
        /// Writes a fixed command into the head of vfsvia and moves on to the next state.
        /// </summary>
        private void WriteStartCommand(out byte[] target, out uint data_length)
        {
            vfsvia[ctcrst.rxbajm(0)] = (byte) ctcrst.rxbajm(27);
            vfsvia[ctcrst.rxbajm(1)] = (byte) ctcrst.rxbajm(203);
            data_length = (uint) ctcrst.rxbajm(5);
            target = vfsvia;
            vfsvhz++;
        }

        /// <summary>
        /// Hands back the vfsvgh entry at index itself, not a copy, with its full length. A null
        /// entry yields a null target and the default length, so Decode goes on to the next state.
        /// </summary>
        private void EmitBlockSetA(byte index, out byte[] target, out uint data_length)
        {
            target = null;
            data_length = (uint) ctcrst.rxbajm(0);

            if (vfsvgh[index] != null)
            {
                target = vfsvgh[index];
                data_length = (uint) vfsvgh[index].Length;
            }

            vfsvhz++;
        }

        /// <summary>
        /// Same as EmitBlockSetA, but reads from vfsvgi.
        /// </summary>
        private void EmitBlockSetB(byte index, out byte[] target, out uint data_length)
        {
            target = null;
            data_length = (uint) ctcrst.rxbajm(0);

            if (vfsvgi[index] != null)
            {
                target = vfsvgi[index];
                data_length = (uint) vfsvgi[index].Length;
            }

            vfsvhz++;
        }

        /// <summary>
        /// Same as EmitBlockSetA, but reads from vfsvgj.
        /// </summary>
        private void EmitBlockSetC(byte index, out byte[] target, out uint data_length)
        {
            target = null;
            data_length = (uint) ctcrst.rxbajm(0);

            if (vfsvgj[index] != null)
            {
                target = vfsvgj[index];
                data_length = (uint) vfsvgj[index].Length;
            }

            vfsvhz++;
        }

        /// <summary>
        /// Emits a command only when vfsvfu is non-zero. Otherwise this step yields nothing and
        /// Decode moves on.
        /// </summary>
        private void WriteCountCommand(out byte[] target, out uint data_length)
        {
            target = null;
            data_length = (uint) ctcrst.rxbajm(0);

            if (vfsvfu != 0)
            {
                vfsvia[ctcrst.rxbajm(0)] = (byte) ctcrst.rxbajm(27);
                vfsvia[ctcrst.rxbajm(1)] = (byte) ctcrst.rxbajm(211);
                // vfsvfu is stored as two bytes: its high part comes from the shift and its low
                // part from the mask at a later index.
                vfsvia[ctcrst.rxbajm(2)] = (byte) (vfsvfu >> ctcrst.rxbajm(7));
                vfsvia[ctcrst.rxbajm(5)] = (byte) ctcrst.rxbajm(0);
                vfsvia[ctcrst.rxbajm(6)] = (byte) ctcrst.rxbajm(2);
                vfsvia[ctcrst.rxbajm(28)] = (byte) (vfsvfu & ctcrst.rxbajm(27));
                data_length = (uint) ctcrst.rxbajm(34);
                target = vfsvia;
            }

            vfsvhz++;
        }

        /// <summary>
        /// Builds a header from vfsvgm, the two halves of vfsvgn and vfsvgo, and the entry count
        /// vfsvge, followed by vfsvge entries.
        /// </summary>
        private void WriteTripletTable(out byte[] target, out uint data_length)
        {
            vfsvia[ctcrst.rxbajm(0)] = (byte) ctcrst.rxbajm(27);
            vfsvia[ctcrst.rxbajm(1)] = vfsvgm;
            vfsvia[ctcrst.rxbajm(2)] = (byte) ctcrst.rxbajm(7);
            vfsvia[ctcrst.rxbajm(5)] = (byte) ctcrst.rxbajm(0);
            // The size byte grows with vfsvge at the same per-entry stride the loop below uses.
            vfsvia[ctcrst.rxbajm(6)] = (byte) (ctcrst.rxbajm(7) + vfsvge * ctcrst.rxbajm(6));
            vfsvia[ctcrst.rxbajm(7)] = (byte) (vfsvgn & ctcrst.rxbajm(27));
            vfsvia[ctcrst.rxbajm(35)] = (byte) (vfsvgn >> ctcrst.rxbajm(7));
            vfsvia[ctcrst.rxbajm(34)] = (byte) (vfsvgo & ctcrst.rxbajm(27));
            vfsvia[ctcrst.rxbajm(28)] = (byte) (vfsvgo >> ctcrst.rxbajm(7));
            vfsvia[ctcrst.rxbajm(33)] = vfsvge;

            // Entry i takes one byte each from vfsvgp, vfsvgq and vfsvgr, all at position vfsvgd +
            // i. vfsvgd therefore selects the window of the source tables that gets written.
            for (var i = (byte) ctcrst.rxbajm(0); i < vfsvge; i = (byte) (i + ctcrst.rxbajm(1)))
            {
                var offset = ctcrst.rxbajm(16) + i * ctcrst.rxbajm(6);
                vfsvia[offset] = vfsvgp[vfsvgd + i];
                vfsvia[offset + ctcrst.rxbajm(1)] = vfsvgq[vfsvgd + i];
                vfsvia[offset + ctcrst.rxbajm(5)] = vfsvgr[vfsvgd + i];
            }

            // The length covers the header plus every entry, matching the offsets the loop wrote.
            data_length = (uint) (ctcrst.rxbajm(16) + vfsvge * ctcrst.rxbajm(6));
            target = vfsvia;
            vfsvhz++;
        }

        /// <summary>
        /// Builds a header with vfsvge as its count, then one entry per index from vfsvgs and
        /// vfsvgt, read from position vfsvgd onward, then a fixed trailer.
        /// </summary>
        private void WritePairTable(out byte[] target, out uint data_length)
        {
            vfsvia[ctcrst.rxbajm(0)] = (byte) ctcrst.rxbajm(27);
            vfsvia[ctcrst.rxbajm(1)] = (byte) ctcrst.rxbajm(208);
            vfsvia[ctcrst.rxbajm(2)] = vfsvge;
            vfsvia[ctcrst.rxbajm(5)] = (byte) ctcrst.rxbajm(0);
            vfsvia[ctcrst.rxbajm(6)] = (byte) (ctcrst.rxbajm(34) + vfsvge * ctcrst.rxbajm(5));

            for (var i = (byte) ctcrst.rxbajm(0); i < vfsvge; i = (byte) (i + ctcrst.rxbajm(1)))
            {
                vfsvia[ctcrst.rxbajm(28) + i * ctcrst.rxbajm(5)] = vfsvgs[vfsvgd + i];
                vfsvia[ctcrst.rxbajm(28) + i * ctcrst.rxbajm(5) + ctcrst.rxbajm(1)] = vfsvgt[vfsvgd + i];
            }

            // The trailer starts right after the last entry, so its position moves with vfsvge.
            var end = ctcrst.rxbajm(28) + vfsvge * ctcrst.rxbajm(5);
            vfsvia[end] = (byte) ctcrst.rxbajm(0);
            vfsvia[end + ctcrst.rxbajm(1)] = (byte) ctcrst.rxbajm(113);
            vfsvia[end + ctcrst.rxbajm(5)] = (byte) ctcrst.rxbajm(0);

            data_length = (uint) (ctcrst.rxbajm(7) + vfsvge * ctcrst.rxbajm(5));
            target = vfsvia;
            vfsvhz++;
        }

        /// <summary>
        /// Gives out the pending chunk held in vfsvhy. When none is pending, it first asks wilvdc
        /// to produce one, and it reports failure if that does not work.
        /// </summary>
        private bool ReadNextChunk(out byte[] target, out uint data_length)
        {
            target = null;
            data_length = (uint) ctcrst.rxbajm(0);

            if (vfsvhw == 0 && !wilvdc())
                return ctcrst.rxbajm(0) != 0;

            data_length = vfsvhw;

            // With no offset in vfsvhx, the caller receives vfsvhy itself, and data_length may be
            // shorter than that array. With an offset, only the pending bytes are copied into a
            // new array.
            if (vfsvhx == 0)
            {
                target = vfsvhy;
            }
            else
            {
                target = new byte[data_length];
                Buffer.BlockCopy(vfsvhy, vfsvhx, target, ctcrst.rxbajm(0), (int) data_length);
            }

            // Clearing the pending count means the next call must go through wilvdc again instead
            // of returning the same bytes twice.
            vfsvhw = (ushort) ctcrst.rxbajm(0);

            // vfsvhz is not advanced here, so Decode keeps reading chunks in this state. The state
            // changes only when vfsvhv is zero and vfsvhq matches one of the two checked values.
            // In the first case, comparing vfsvhr with vfsvhs picks between two next states.
            if (vfsvhv == 0u)
            {
                var state = vfsvhq;

                if ((int) state == ctcrst.rxbajm(5))
                {
                    vfsvhz = vfsvhr < vfsvhs
                        ? (olpqbq) ctcrst.rxbajm(80)
                        : (olpqbq) ctcrst.rxbajm(81);
                }
                else if ((int) state == ctcrst.rxbajm(6))
                {
                    vfsvhz = (olpqbq) ctcrst.rxbajm(81);
                }
            }

            return ctcrst.rxbajm(1) != 0;
        }

        /// <summary>
        /// The command's second byte is a base value plus the counter vfsvgk. The counter then
        /// steps by one and wraps back to its start when it reaches its limit, so consecutive calls
        /// emit a repeating cycle of commands.
        /// </summary>
        private void WriteRotatingCommand(out byte[] target, out uint data_length)
        {
            vfsvia[ctcrst.rxbajm(0)] = (byte) ctcrst.rxbajm(27);
            vfsvia[ctcrst.rxbajm(1)] = (byte) (ctcrst.rxbajm(197) + vfsvgk);
            vfsvgk = (byte) (vfsvgk + ctcrst.rxbajm(1));

            if (vfsvgk == ctcrst.rxbajm(7))
                vfsvgk = (byte) ctcrst.rxbajm(0);

            data_length = (uint) ctcrst.rxbajm(5);
            // Jumps to a fixed state instead of incrementing vfsvhz, so this step is not followed
            // by the next state in order.
            vfsvhz = (olpqbq) ctcrst.rxbajm(37);
            target = vfsvia;
        }

        /// <summary>
        /// vfsvhz is not advanced, so once Decode reaches this state, each further call returns
        /// this same command again.
        /// </summary>
        private void WriteEndCommand(out byte[] target, out uint data_length)
        {
            vfsvia[ctcrst.rxbajm(0)] = (byte) ctcrst.rxbajm(27);
            vfsvia[ctcrst.rxbajm(1)] = (byte) ctcrst.rxbajm(206);
            data_length = (uint) ctcrst.rxbajm(5);
            target = vfsvia;
        }

        /// <summary>
        /// Creates the reader in vfsvfv from vfsvhb. The other helpers below call methods on vfsvfv
        /// and rely on this having happened first. A constructor exception is caught and reported
        /// as the failure result.
        /// </summary>
        private bool OpenReader()
        {
            try
            {
                vfsvfv = new ctcntx(vfsvhb);
            }
            catch (Exception)
            {
                return ctcrst.rxbajm(0) != 0;
            }

            return ctcrst.rxbajm(1) != 0;
        }

        /// <summary>
        /// Any exception from occscj is replaced by the default ctcnvk value, so callers cannot
        /// tell a thrown error from a read that returned that value.
        /// </summary>
        private ctcnvk ReadState(bool flag)
        {
            var state = (ctcnvk) ctcrst.rxbajm(0);

            try
            {
                state = vfsvfv.occscj(flag);
            }
            catch (Exception)
            {
                return (ctcnvk) ctcrst.rxbajm(0);
            }

            return state;
        }

        /// <summary>
        /// Calls occsck on the reader and maps an exception to the failure result.
        /// </summary>
        private bool FinishReader()
        {
            try
            {
                vfsvfv.occsck();
            }
            catch (Exception)
            {
                return ctcrst.rxbajm(0) != 0;
            }

            return ctcrst.rxbajm(1) != 0;
        }

        /// <summary>
        /// An exception yields the same count as the starting value of read.
        /// </summary>
        private int ReadIntoBuffer(byte[] buffer, int count)
        {
            var read = ctcrst.rxbajm(0);

            try
            {
                // occscl takes an array of buffers, so the single buffer is wrapped in a jagged
                // array before the call.
                var buffers = new byte[ctcrst.rxbajm(1)][];
                buffers[ctcrst.rxbajm(0)] = buffer;
                read = vfsvfv.occscl(buffers, count);
            }
            catch (Exception)
            {
                return ctcrst.rxbajm(0);
            }

            return read;
        }

        /// <summary>
        /// Reads into the buffers held in vfsvhl and reports the count. An exception is turned into
        /// the same fallback count that ReadIntoBuffer uses.
        /// </summary>
        private int ReadIntoPlanes(int count)
        {
            var read = ctcrst.rxbajm(0);

            try
            {
                read = vfsvfv.occscn(vfsvhl, count);
            }
            catch (Exception)
            {
                return ctcrst.rxbajm(0);
            }

            return read;
        }
    }
}
