/*
 * Runs a message exchange over a record layer in alternating phases, tracked by the sending flag.
 * Outgoing messages get increasing sequence numbers, are split into fragments and are kept as the
 * current outbound flight so they can be sent again. Incoming messages are taken in sequence order
 * from reassemblers keyed by sequence number. When a read fails, the whole outbound flight is
 * resent and the read timeout grows up to a cap. Each message's header and body, sent or received,
 * is fed into a running hash object that callers can read, replace or swap out.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;
    using System.IO;

    internal sealed partial class seyrqz
    {
        private const int BlockLength = 16;
        private const int HeaderLength = 12;
        /// <summary>
        /// The record layer supplies the send and receive limits, the receive and write calls, and
        /// the retransmit hook.
        /// </summary>
        private readonly seyrqy recordLayer;
        private seyrtv handshakeHash;
        /// <summary>
        /// Keyed by sequence number, each value is a seyrqx reassembler for one incoming message.
        /// </summary>
        private IDictionary currentInboundFlight;
        private IDictionary previousInboundFlight;
        /// <summary>
        /// Holds every message sent in the current phase, in send order, so ResendOutboundFlight
        /// can repeat them all.
        /// </summary>
        private IList outboundFlight;
        private bool sending;
        /// <summary>
        /// Sequence number for the next outgoing message; nextReceiveSeq is the one
        /// ReadCompletedMessage waits for.
        /// </summary>
        private int messageSeq;
        private int nextReceiveSeq;
        internal seyrqz(seyrtd context, seyrqy transport)
        {
            currentInboundFlight = seyrag.qighnj();
            outboundFlight = seyrag.qighnf();
            sending = seyvvw.vgnykc(1) != 0;
            recordLayer = transport;

            // The hash is set up from the context here, so it exists before any message can be
            // digested.
            handshakeHash = new seyrqq();
            handshakeHash.wrqpuj(context);
        }

        internal void fnnowq()
        {
            handshakeHash = handshakeHash.wrqpuk();
        }

        internal seyrtv oitlfr { get { return handshakeHash; } }

        /// <summary>
        /// Returns the current hash and replaces it with the result of wrqpun, so the caller gets
        /// the state from before the swap.
        /// </summary>
        internal seyrtv fnnowr()
        {
            seyrtv oldMac = handshakeHash;
            handshakeHash = handshakeHash.wrqpun();
            return oldMac;
        }

        internal void fnnows(byte msgType, byte[] body)
        {
            int length = body.Length;
            // The body length is passed to seyrva.poltty before any state changes.
            seyrva.poltty(length);
            // The first send after a receive phase starts a new outbound flight, so messages from
            // an earlier flight are never resent.
            if (!sending)
            {
                CheckInboundFlight();
                sending = seyvvw.vgnykc(1) != 0;
                outboundFlight.Clear();
            }
            int seq = messageSeq;
            messageSeq = seq + seyvvw.vgnykc(1);
            axfovz message = new axfovz(seq, msgType, body);
            // The message is stored before it is written, so a retransmit triggered by a later
            // read includes it.
            outboundFlight.Add(message);
            WriteMessage(message);
            UpdateDigest(message);
        }

        /// <summary>
        /// Reads the next message in sequence and throws seyrtt when its type differs from
        /// expectedType, so callers receive only the body.
        /// </summary>
        internal byte[] fnnowt(byte expectedType)
        {
            axfovz message = fnnowu();
            if (message.skyych != expectedType)
                throw new seyrtt((byte)seyvvw.vgnykc(17));
            return message.skyyci;
        }

        internal axfovz fnnowu()
        {
            // The first read after a send phase swaps in a fresh inbound dictionary and resets the
            // reassemblers of the old one.
            if (sending)
            {
                sending = seyvvw.vgnykc(0) != 0;
                PrepareInboundFlight(seyrag.qighnj());
            }
            byte[] buffer = null;
            int timeout = seyvvw.vgnykc(149);
            while (true)
            {
                try
                {
                    while (true)
                    {
                        axfovz message = ReadCompletedMessage();
                        if (message != null)
                            return message;
                        int receiveLimit = recordLayer.ygjpvw();
                        // The receive buffer is reused and only reallocated when the record
                        // layer's limit grows beyond it.
                        if (buffer == null || buffer.Length < receiveLimit)
                        {
                            buffer = new byte[receiveLimit];
                        }
                        int received = recordLayer.ygjpvy(buffer, seyvvw.vgnykc(0), receiveLimit, timeout);
                        // A negative count from the receive call leaves the inner loop, which
                        // leads to a resend and a longer timeout.
                        if (received < seyvvw.vgnykc(0))
                            break;
                        // When fnnoxb returns true for the received data, the timeout grows but
                        // the loop keeps reading without resending.
                        if (fnnoxb(seyvvw.vgnykc(37), recordLayer.bvhrnf, buffer, seyvvw.vgnykc(0), received))
                        {
                            timeout = BackOff(timeout);
                        }
                    }
                }
                catch (IOException)
                {
                }
                // Reached both after a failed receive and after an IOException. The outbound
                // flight is repeated and the loop goes on, so only a completed message or an
                // exception other than IOException ends the read.
                ResendOutboundFlight();
                timeout = BackOff(timeout);
            }
        }

        internal void fnnowv()
        {
            seyrqv callback = null;
            if (sending)
            {
                PrepareInboundFlight(null);
                if (previousInboundFlight != null)
                    callback = new axfowb(this);
            }
            else
            {
                CheckInboundFlight();
            }
            recordLayer.ygjpwe(callback);
        }

        internal void fnnoww()
        {
            handshakeHash.ybotfg();
        }

        /// <summary>
        /// Multiplies the timeout by a fixed factor, and returns the fixed cap instead whenever the
        /// product would exceed it.
        /// </summary>
        private int BackOff(int timeout)
        {
            return seyvvw.vgnykc(6) * timeout <= seyvvw.vgnykc(2958) ? timeout * seyvvw.vgnykc(6) : seyvvw.vgnykc(2958);
        }

        private void CheckInboundFlight()
        {
            foreach (int key in currentInboundFlight.Keys)
            {
                int next = nextReceiveSeq;
            }
        }

        /// <summary>
        /// Returns null until the reassembler for nextReceiveSeq yields a complete body. Messages
        /// that arrive early stay buffered and do not advance the sequence.
        /// </summary>
        private axfovz ReadCompletedMessage()
        {
            seyrqx reassembler = (seyrqx)currentInboundFlight[nextReceiveSeq];
            if (reassembler != null)
            {
                byte[] body = reassembler.rigniy();
                if (body != null)
                {
                    previousInboundFlight = null;
                    int seq = nextReceiveSeq;
                    nextReceiveSeq = seq + seyvvw.vgnykc(1);
                    // Received messages are hashed as they are handed out, so the hash follows
                    // sequence order and not arrival order.
                    return UpdateDigest(new axfovz(seq, reassembler.bvpdkn, body));
                }
            }
            return null;
        }

        /// <summary>
        /// The old dictionary's reassemblers are reset before it is replaced. Both flight fields
        /// then refer to the new dictionary.
        /// </summary>
        private void PrepareInboundFlight(IDictionary nextFlight)
        {
            if (currentInboundFlight != null) ResetAll(currentInboundFlight);
            currentInboundFlight = nextFlight;
            previousInboundFlight = currentInboundFlight;
        }

        private void ResendOutboundFlight()
        {
            recordLayer.ygjpwf();
            for (int num = 0; num < outboundFlight.Count; num++)
            {
                WriteMessage((axfovz)outboundFlight[num]);
            }
        }

        /// <summary>
        /// Messages of type zero pass through without being hashed.
        /// </summary>
        private axfovz UpdateDigest(axfovz message)
        {
            byte[] header = null;
            byte msgType = message.skyych;
            if (msgType != 0)
            {
                byte[] body = message.skyyci;
                // The header is rebuilt from the whole message with fixed offsets: type, body
                // length, sequence, the vgnykc(0) value, then body length again. Sent and received
                // messages are therefore hashed in the same form however they were fragmented.
                header = new byte[seyvvw.vgnykc(73)];
                seyrva.poltus(message.skyych, header, seyvvw.vgnykc(0));
                seyrva.poltuw(body.Length, header, seyvvw.vgnykc(1));
                seyrva.poltuu(message.skyycg, header, seyvvw.vgnykc(2));
                seyrva.poltuw(seyvvw.vgnykc(0), header, seyvvw.vgnykc(5));
                seyrva.poltuw(body.Length, header, seyvvw.vgnykc(34));
                handshakeHash.ybotfk(header, seyvvw.vgnykc(0), header.Length);
                handshakeHash.ybotfk(body, seyvvw.vgnykc(0), body.Length);
            }
            return message;
        }

        private void WriteMessage(axfovz message)
        {
            // The record layer's send limit, minus the header size, gives the most body bytes one
            // fragment can carry.
            int fragmentLimit = recordLayer.ygjpvx() - seyvvw.vgnykc(73);
            if (fragmentLimit < seyvvw.vgnykc(1))
            {
                throw new seyrtt((byte)seyvvw.vgnykc(125));
            }
            int length = message.skyyci.Length;
            int offset = seyvvw.vgnykc(0);
            // The do-while sends an empty body as one zero-length fragment. For example, a body of
            // 1000 bytes with a limit of 400 goes out as fragments of 400, 400 and 200 bytes at
            // offsets 0, 400 and 800.
            do
            {
                int fragmentLength = Math.Min(length - offset, fragmentLimit);
                fnnoxf(message, offset, fragmentLength);
                offset += fragmentLength;
            }
            while (offset < length);
        }

        /// <summary>
        /// Gives the vgnykc(0) comparison as soon as any reassembler has no complete body, and the
        /// vgnykc(1) comparison otherwise.
        /// </summary>
        private static bool CheckAll(IDictionary flight)
        {
            foreach (seyrqx reassembler in flight.Values)
            {
                if (reassembler.rigniy() == null)
                {
                    return seyvvw.vgnykc(0) != 0;
                }
            }
            return seyvvw.vgnykc(1) != 0;
        }

        private static void ResetAll(IDictionary flight)
        {
            foreach (seyrqx reassembler in flight.Values)
            {
                reassembler.rignja();
            }
        }

        /// <summary>
        /// An immutable record of sequence, type and body; the body array reference is stored as
        /// passed.
        /// </summary>
        internal class axfovz
        {
            private readonly int sequence;
            private readonly byte messageType;
            private readonly byte[] body;
            internal axfovz(int seq, byte msgType, byte[] data)
            {
                sequence = seq;
                messageType = msgType;
                body = data;
            }
            public int skyycg => sequence;
            public byte skyych => messageType;
            public byte[] skyyci => body;
        }

        internal class axfowa : MemoryStream
        {
            internal axfowa(int size) : base(size)
            {
            }
            internal void efqvcq(seyrqy layer)
            {
                // GetBuffer may return more bytes than were written, so only Length bytes are
                // passed to the layer before the stream is handed to seyrag.qighno.
                byte[] buf = GetBuffer();
                int length = (int)this.Length;
                layer.ygjpvz(buf, seyvvw.vgnykc(0), length);
                seyrag.qighno(this);
            }
        }

        /// <summary>
        /// Forwards the record layer's callback to the owner's fnnoxb, with vgnykc(0) as its first
        /// argument.
        /// </summary>
        internal class axfowb : seyrqv
        {
            private readonly seyrqz owner;
            internal axfowb(seyrqz outer) { owner = outer; }
            public void wexcfl(int value, byte[] buffer, int offset, int length)
            {
                owner.fnnoxb(seyvvw.vgnykc(0), value, buffer, offset, length);
            }
        }
    }
}
