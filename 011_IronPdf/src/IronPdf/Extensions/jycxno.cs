using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    /**
    * A stream that sends tagged packets over an underlying channel in chunks
    * and reassembles them on reading, keeping a log of every packet it sees.
    */
    internal partial class jycxno
    {
        private const int mofltm = 16;

        private const int mofltn = 12;

        private readonly jycxnn moflto;

        private jycxqk mofltp;

        private IDictionary mofltq;

        private IDictionary mofltr;

        private IList moflts;

        private bool mofltt;

        private int mofltu;

        private int mofltv;

        /**
        * Replaces the packet log buffer with the one it hands over.
        */
        internal void ouxvrx()
        {
            mofltp = mofltp.qhxrgh();
        }

        /**
        * The packet log buffer, for inspection.
        */
        internal jycxqk vvcbqd => mofltp;

        /**
        * Invokes this method to swap buffers.
        * 
        * @return The previous packet log buffer.
        */
        internal jycxqk auqc()
        {
            // The returned buffer is the one in use before the swap; later log writes go to the
            // replacement.
            var result = mofltp;
            mofltp = mofltp.qhxrgk();
            return result;
        }

        /**
        * Determines the next read size hint: doubled, but capped.
        * 
        * @param hint
        * @return The grown hint.
        */
        private int ouxvrx(int hint) => Math.Min(hint * jydelg.pobmof(2), jydelg.pobmof(697));

        /**
        * Writes a packet with the given filter code and data. Switches the
        * stream into writing mode first if needed.
        * 
        * @param filter
        *            The filter code of the packet.
        * @param data
        *            The packet contents.
        */
        internal void ouxvrx(byte filter, byte[] data)
        {
            var length = data.Length;
            jycxrp.bynqoh(length);
            // The first write after reading switches to writing mode and forgets packets sent
            // earlier, so only this run's packets are resent after a failed read.
            if (!mofltt)
            {
                ouxvsa();
                mofltt = jydelg.pobmof(1) != 0;
                moflts.Clear();
            }

            // Sequence numbers for written packets increase by one per packet, starting at the
            // current counter.
            var index = mofltu;
            mofltu = index + jydelg.pobmof(1);
            var packet = new gkxmqi(index, filter, data);
            moflts.Add(packet);
            // The packet goes to the channel first and then to the log.
            auqh(packet);
            ouxvrx(packet);
        }

        /**
        * Reads the next packet and checks that it carries the expected filter code.
        * 
        * @param filter
        *            The filter code the packet must have.
        * @return The contents of the packet.
        */
        internal byte[] ouxvrx(byte filter)
        {
            var packet = auqd();
            // A packet whose filter code differs from the expected one fails the read instead of
            // returning the data.
            if (packet.Filter != filter) throw new jycxqi((byte) jydelg.pobmof(14));
            return packet.Data;
        }

        /**
        * Reads the next packet from the input stream, filling the buffers from
        * the underlying channel until one is complete.
        * 
        * @return The next packet.
        */
        internal gkxmqi auqd()
        {
            // Switching from writing to reading installs a fresh filter table and keeps the old
            // one as the previous table.
            if (mofltt)
            {
                mofltt = jydelg.pobmof(0) != 0;
                IDictionary filters = jycwwv.aueo();
                ouxvrx(filters);
            }

            byte[] chunk = null;
            var hint = jydelg.pobmof(263);

            while (true)
            {
                try
                {
                    while (true)
                    {
                        var packet = auqe();
                        if (packet != null) return packet;

                        var maxLength = moflto.uhxvfm();
                        // The chunk buffer is reused and only replaced when the channel's maximum
                        // read length exceeds it.
                        if (chunk == null || chunk.Length < maxLength)
                            chunk = new byte[maxLength];

                        var actualSize = moflto.uhxvfo(chunk, jydelg.pobmof(0), maxLength, hint);
                        // A negative size from the channel ends the inner loop, the same as an
                        // IOException would.
                        if (actualSize < jydelg.pobmof(0)) break;
                        // The read size hint grows only when this call reports true for the
                        // received bytes.
                        if (ouxvrx(jydelg.pobmof(35), moflto.dcglac, chunk, jydelg.pobmof(0), actualSize))
                            hint = ouxvrx(hint);
                    }
                }
                catch (IOException)
                {
                }

                // After a failed or ended read, every packet written so far is sent again and the
                // hint grows before the next attempt.
                ouxvsb();
                hint = ouxvrx(hint);
            }
        }

        /**
        * Invokes this method when a read or write operation on the stream is
        * complete, and hands the channel a reader if packets are still pending.
        */
        internal void ouxvry()
        {
            // While reading, the current table is retired. A reader is handed to the channel only
            // if a previous table still exists; otherwise the channel receives null.
            jycxnk reader = null;
            if (mofltt)
            {
                ouxvrx((IDictionary) null);
                if (mofltr != null) reader = new gkxmqk(this);
            }
            else
            {
                ouxvsa();
            }

            moflto.fnktkx(reader);
        }

        internal void ouxvrz() => mofltp.yxjqre();

        /**
        * Walks the keys of the current filter table.
        */
        private void ouxvsa()
        {
            foreach (int key in mofltq.Keys)
            {
                _ = mofltv;
            }
        }

        /**
        * Takes the next packet from the filter table if its data is complete.
        * 
        * @return The packet found, or null if no complete packet exists at that position.
        */
        private gkxmqi auqe()
        {
            // Packets come out strictly in sequence. If the entry for the next expected number is
            // missing or incomplete, nothing is returned, even if later packets are complete.
            var entry = (jycxnm) mofltq[mofltv];
            if (entry == null) return null;

            var bytes = entry.cguqgt();
            if (bytes == null) return null;

            // Once a packet completes, the previous table is dropped, so the reader handed to the
            // channel is no longer created from it.
            mofltr = null;
            var index = mofltv;
            mofltv = index + jydelg.pobmof(1);
            return ouxvrx(new gkxmqi(index, entry.lhgrcg, bytes));
        }

        /**
        * Resets the filters of the current table, keeps it as the previous one
        * and installs the given table.
        * 
        * @param filters
        *            dictionary of jycxnm, mapping keys to each
        */
        private void ouxvrx(IDictionary filters)
        {
            // The outgoing table's filters are reset before it becomes the previous table.
            if (mofltq != null) auqg(mofltq);
            mofltr = mofltq;
            mofltq = filters;
        }

        /**
        * Signals the channel and writes out all packets written so far again.
        */
        private void ouxvsb()
        {
            var channel = moflto;
            channel.fnktky();

            for (var i = jydelg.pobmof(0); i < moflts.Count; i += jydelg.pobmof(1))
                auqh((gkxmqi) moflts[i]);
        }

        /**
        * Records a packet with a filter code in the packet log buffer: a header
        * followed by the data.
        * 
        * @param packet
        *            The packet to record.
        * @return The packet.
        */
        private gkxmqi ouxvrx(gkxmqi packet)
        {
            // Packets with filter code zero are passed through but never logged.
            if (packet.Filter == 0) return packet;

            var bytes = packet.Data;
            // The log header is written at fixed offsets inside one array, unlike the streamed
            // header used for channel chunks.
            var header = new byte[jydelg.pobmof(75)];
            jycxrp.bynqpb(packet.Number, header, jydelg.pobmof(0));
            jycxrp.bynqpf(bytes.Length, header, jydelg.pobmof(1));
            jycxrp.bynqpd(packet.Filter, header, jydelg.pobmof(13));
            jycxrp.bynqpf(jydelg.pobmof(0), header, jydelg.pobmof(32));
            jycxrp.bynqpf(bytes.Length, header, jydelg.pobmof(31));
            mofltp.ymvtdy(header, jydelg.pobmof(0), header.Length);
            mofltp.ymvtdy(bytes, jydelg.pobmof(0), bytes.Length);
            return packet;
        }

        /**
        * Writes a packet to the channel, split into chunks that fit the channel
        * size. A packet with no data still produces one chunk.
        * 
        * @param packet
        *            The packet to write.
        */
        private void auqh(gkxmqi packet)
        {
            // The space left for data in each chunk is the channel size minus the fixed header
            // size; if nothing is left, writing fails rather than looping without progress.
            var chunkLimit = moflto.uhxvfn() - jydelg.pobmof(75);
            if (chunkLimit < jydelg.pobmof(1)) throw new jycxqi((byte) jydelg.pobmof(128));

            var total = packet.Data.Length;
            var offset = jydelg.pobmof(0);
            // A do-while so that a packet with empty data still sends one chunk carrying its
            // header.
            do
            {
                // Each pass takes the rest of the data or one chunk's worth, whichever is smaller,
                // so the offset always moves forward toward the total.
                var count = Math.Min(total - offset, chunkLimit);
                ouxvrx(packet, offset, count);
                offset += count;
            } while (offset < total);
        }

        /**
        * This private method writes one chunk of a packet, with its header, to
        * the channel.
        * 
        * @param packet
        *            The packet to write
        * @param offset
        *            The index from which to begin taking bytes
        * @param length
        *            The amount of data to write
        */
        private void ouxvrx(gkxmqi packet, int offset, int length)
        {
            // The buffer is sized up front for the header plus this chunk's data, so the whole
            // chunk reaches the channel in one write.
            var buffer = new gkxmqj(jydelg.pobmof(75) + length);
            // The header fields go in this order: packet number, full data length, filter code,
            // chunk offset, chunk length. A reader needs the offset and full length to place each
            // chunk.
            jycxrp.bynqpa(packet.Number, buffer);
            jycxrp.bynqpe(packet.Data.Length, buffer);
            jycxrp.bynqpc(packet.Filter, buffer);
            jycxrp.bynqpe(offset, buffer);
            jycxrp.bynqpe(length, buffer);
            buffer.Write(packet.Data, offset, length);
            buffer.ygabif(moflto);
        }

        /**
        * Checks whether every filter in the table holds complete data.
        * 
        * @param lookIn
        *            The table to search in
        * @return False as soon as a filter without data is found
        */
        private static bool auqf(IDictionary lookIn)
        {
            // An empty table counts as complete.
            foreach (jycxnm each in lookIn.Values)
                if (each.cguqgt() == null)
                    return jydelg.pobmof(0) != 0;
            return jydelg.pobmof(1) != 0;
        }

        /**
        * Resets all filter values in the table lookIn.
        * 
        * @param lookIn
        *            The source table to clean
        */
        private static void auqg(IDictionary lookIn)
        {
            foreach (var each in lookIn.Values)
            {
                var filter = (jycxnm) each;
                filter.auqb();
            }
        }

        /**
        * A packet (a,b,c): a number, a filter code and the data.
        */
        internal class gkxmqi
        {
            private readonly int number;

            private readonly byte filter;

            private readonly byte[] data;

            internal gkxmqi(int number, byte filter, byte[] data)
            {
                this.number = number;
                this.filter = filter;
                this.data = data;
            }

            /**
            * The value a, the number of the packet.
            */
            public int Number => number;

            /**
            * The value b, the code for the filter to be applied.
            */
            public byte Filter => filter;

            /**
            * The value c, the data.
            */
            public byte[] Data => data;
        }

        /**
        * Memory buffer that collects one chunk with its header before it is
        * handed to the channel in one piece.
        */
        internal class gkxmqj : MemoryStream
        {
            internal gkxmqj(int capacity) : base(capacity)
            {
            }

            /**
            * Writes the filled part of this buffer to the channel and then
            * releases the buffer.
            */
            internal void ygabif(jycxnn channel)
            {
                // GetBuffer can be longer than the written data, so only Length bytes are sent.
                var buffer = GetBuffer();
                var len = (int) Length;
                channel.uhxvfp(buffer, jydelg.pobmof(0), len);
                jycwwv.ovthok(this);
            }
        }

        /**
        * A jycxnk that passes data the channel receives back to the owning
        * stream while packets are still pending.
        */
        internal class gkxmqk : jycxnk
        {
            private readonly jycxno owner;

            internal gkxmqk(jycxno owner) => this.owner = owner;

            public void glujcd(int akxh, byte[] a, int b, int c) =>
                this.owner.ouxvrx(jydelg.pobmof(0), akxh, a, b, c);
        }
    }
}
