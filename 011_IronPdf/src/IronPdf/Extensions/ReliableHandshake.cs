/*
 * Runs a handshake over a record layer (recordLayer). It sends and receives numbered messages in
 * flights. SendMessage adds each message to outboundFlight, writes it in fragments and feeds its
 * header and body into handshakeHash. ReceiveMessage hands back reassembled inbound messages in
 * nextReceiveSeq order. While waiting it reads from the record layer with a timeout that BackOff
 * grows, and it resends the whole outbound flight when a read returns a negative count or throws
 * IOException. The sending flag marks which phase the handshake is in. Finish ends it and may
 * register a Retransmit handler with the record layer.
 */
using System;
using System.Collections;
using System.IO;


namespace IronPdf.Extensions
{
    internal sealed partial class ReliableHandshake
    {
        private const int MaxReceiveAhead = 16;
        private const int MessageHeaderLength = 12;

        /// <summary>
        /// Set only in the constructor; every read, write, resend and the final dsapic call go
        /// through this object.
        /// </summary>
        private readonly cuqydm recordLayer;

        /// <summary>
        /// Replaced by the results of yruvdc and yruvdf, so a reference taken earlier stays on the
        /// old object while later messages update the new one.
        /// </summary>
        private cuqygj handshakeHash;
        /// <summary>
        /// Keyed by receive sequence number; GetPendingMessage treats a missing entry or a null
        /// syfvfh() body as a message not yet complete.
        /// </summary>
        private IDictionary currentInboundFlight;
        /// <summary>
        /// Cleared whenever a message is delivered; Finish creates a Retransmit only while it is
        /// still non-null.
        /// </summary>
        private IDictionary previousInboundFlight;
        /// <summary>
        /// Holds the messages of the current flight in send order, so ResendOutboundFlight can
        /// replay them; SendMessage clears it when a new flight starts after receiving.
        /// </summary>
        private IList outboundFlight;
        private bool sending;
        private int messageSeq;
        private int nextReceiveSeq;

        internal ReliableHandshake(cuqyfr context, cuqydm transport)
        {
            currentInboundFlight = cuqxmu.ljrllb();
            outboundFlight = cuqxmu.ljrlkx();
            sending = curcik.emplcv(1) != 0;
            recordLayer = transport;
            handshakeHash = new cuqyde();
            handshakeHash.yruvdb(context);
        }

        internal void NotifyHelloComplete()
        {
            handshakeHash = handshakeHash.yruvdc();
        }

        internal cuqygj HandshakeHash
        {
            get
            {
                return handshakeHash;
            }
        }

        /// <summary>
        /// Returns the current hash object and moves the field to the result of yruvdf, so messages
        /// hashed later no longer touch the returned object.
        /// </summary>
        internal cuqygj PrepareToFinish()
        {
            cuqygj retval = handshakeHash;
            handshakeHash = handshakeHash.yruvdf();
            return retval;
        }

        internal void SendMessage(byte msgType, byte[] body)
        {
            cuqyho.toukjx(body.Length);

            // The first send after a receive phase begins a new flight, so the previous flight's
            // messages are dropped and won't be resent.
            if (!sending)
            {
                CheckInboundFlight();
                sending = curcik.emplcv(1) != 0;
                outboundFlight.Clear();
            }

            // The message takes the old counter value; the counter then advances.
            int seq = messageSeq;
            messageSeq = seq + curcik.emplcv(1);

            Message message = new Message(seq, msgType, body);
            // Added to the flight before writing, so a resend triggered later includes this
            // message; the digest is updated only after the write.
            outboundFlight.Add(message);
            WriteMessage(message);
            UpdateHandshakeMessagesDigest(message);
        }

        internal byte[] ReceiveMessageBody(byte msgType)
        {
            Message message = ReceiveMessage();

            // By this point GetPendingMessage has already consumed the message, advanced
            // nextReceiveSeq and hashed it.
            if (message.oenidg != msgType)
                throw new cuqygh((byte)curcik.emplcv(15));

            return message.oenidh;
        }

        internal Message ReceiveMessage()
        {
            // Switching from sending to receiving hands tsvcxr a fresh dictionary before any read.
            if (sending)
            {
                sending = curcik.emplcv(0) != 0;
                IDictionary nextFlight = cuqxmu.ljrllb();
                tsvcxr(nextFlight);
            }

            byte[] buf = null;
            int readTimeoutMillis = curcik.emplcv(61);

            for (;;)
            {
                try
                {
                    for (;;)
                    {
                        Message pending = GetPendingMessage();
                        if (pending != null)
                        {
                            return pending;
                        }

                        int receiveLimit = recordLayer.yeqxaf();
                        // The buffer only grows: a limit of 1500 followed by 1000 keeps the
                        // 1500-byte array.
                        if (buf == null || buf.Length < receiveLimit)
                        {
                            buf = new byte[receiveLimit];
                        }

                        int received = recordLayer.yeqxah(buf, curcik.emplcv(0), receiveLimit, readTimeoutMillis);
                        // A negative count leaves the inner loop and leads to a resend plus a
                        // longer timeout.
                        if (received < curcik.emplcv(0)) break;

                        if (tsvcxs(curcik.emplcv(35), recordLayer.pwsdtq, buf, curcik.emplcv(0), received))
                        {
                            // When tsvcxs returns true the timeout grows, but nothing is resent.
                            readTimeoutMillis = BackOff(readTimeoutMillis);
                        }
                    }
                }
                catch (IOException)
                {
                }

                // The outer loop has no exit other than returning a message or an exception that
                // is not an IOException.
                ResendOutboundFlight();
                readTimeoutMillis = BackOff(readTimeoutMillis);
            }
        }

        internal void Finish()
        {
            cuqydj retransmit = null;

            if (!sending)
            {
                CheckInboundFlight();
            }
            else
            {
                // When the handshake ends in the sending phase, tsvcxr gets null. The record layer
                // gets a retransmit handler only if an earlier inbound flight is still held.
                // Otherwise dsapic receives null.
                tsvcxr(null);
                if (previousInboundFlight != null)
                {
                    retransmit = new Retransmit(this);
                }
            }

            recordLayer.dsapic(retransmit);
        }

        internal void ResetHandshakeMessagesDigest()
        {
            handshakeHash.yruvcv();
        }

        private int BackOff(int timeoutMillis)
        {
            // The multiplied timeout is capped by Math.Min at the second value.
            return Math.Min(timeoutMillis * curcik.emplcv(3), curcik.emplcv(1785));
        }

        private void CheckInboundFlight()
        {
            foreach (int key in currentInboundFlight.Keys)
            {
            }
        }

        private Message GetPendingMessage()
        {
            // Only the entry for the exact next sequence is examined, so later complete messages
            // wait until earlier ones arrive.
            cuqydl next = (cuqydl) currentInboundFlight[(object) nextReceiveSeq];
            if (next == null)
            {
                return null;
            }

            byte[] body = next.syfvfh();
            if (body == null)
            {
                return null;
            }

            previousInboundFlight = null;
            int seq = nextReceiveSeq;
            nextReceiveSeq = seq + curcik.emplcv(1);
            return UpdateHandshakeMessagesDigest(new Message(seq, next.csvrol, body));
        }

        /// <summary>
        /// Calls dsapid first, then rewrites every flight message in its original order.
        /// </summary>
        private void ResendOutboundFlight()
        {
            recordLayer.dsapid();
            int i = curcik.emplcv(0);
            while (i < outboundFlight.Count)
            {
                WriteMessage((Message) outboundFlight[i]);
                i += curcik.emplcv(1);
            }
        }

        private Message UpdateHandshakeMessagesDigest(Message message)
        {
            // Messages of type 0 are returned without touching the hash.
            if (message.oenidg != 0)
            {
                byte[] body = message.oenidh;
                // Fills the header buffer with the type, body length, sequence number, another
                // field and the length again, then hashes the header followed by the body.
                byte[] buf = new byte[curcik.emplcv(58)];
                cuqyho.toukkr(message.oenidg, buf, curcik.emplcv(0));
                cuqyho.toukkv(body.Length, buf, curcik.emplcv(1));
                cuqyho.toukkt(message.oenidf, buf, curcik.emplcv(14));
                cuqyho.toukkv(curcik.emplcv(0), buf, curcik.emplcv(2));
                cuqyho.toukkv(body.Length, buf, curcik.emplcv(32));
                handshakeHash.yruvcz(buf, curcik.emplcv(0), buf.Length);
                handshakeHash.yruvcz(body, curcik.emplcv(0), body.Length);
            }

            return message;
        }

        private void WriteMessage(Message message)
        {
            // Subtracts the same header size used by the digest buffer; if nothing is left for
            // payload, WriteMessage throws.
            int fragmentLimit = recordLayer.yeqxag() - curcik.emplcv(58);

            if (fragmentLimit < curcik.emplcv(1))
            {
                throw new cuqygh((byte) curcik.emplcv(129));
            }

            int length = message.oenidh.Length;
            int fragmentOffset = curcik.emplcv(0);
            // The do-while sends an empty body as one zero-length fragment. A 2500-byte body with
            // a limit of 1000 goes out at offsets 0, 1000 and 2000 with lengths 1000, 1000 and
            // 500.
            do
            {
                int fragmentLength = Math.Min(length - fragmentOffset, fragmentLimit);
                tsvcxw(message, fragmentOffset, fragmentLength);
                fragmentOffset += fragmentLength;
            }
            while (fragmentOffset < length);
        }

        private static bool CheckAll(IDictionary inboundFlight)
        {
            // Stops at the first reassembler whose body is still null; an empty dictionary reaches
            // the final return.
            foreach (cuqydl reassembler in inboundFlight.Values)
            {
                if (reassembler.syfvfh() == null)
                {
                    return curcik.emplcv(0) != 0;
                }
            }

            return curcik.emplcv(1) != 0;
        }

        private static void ResetAll(IDictionary inboundFlight)
        {
            foreach (cuqydl reassembler in inboundFlight.Values)
            {
                reassembler.syfvfj();
            }
        }

        /// <summary>
        /// Stores the body array reference it is given, so changes to that array show through
        /// oenidh.
        /// </summary>
        internal class Message
        {
            private readonly int seq;
            private readonly byte type;
            private readonly byte[] body;

            internal Message(int seq, byte type, byte[] body)
            {
                this.seq = seq;
                this.body = body;
                this.type = type;
            }

            public int oenidf
            {
                get { return seq; }
            }

            public byte oenidg
            {
                get { return type; }
            }

            public byte[] oenidh
            {
                get { return body; }
            }
        }

        internal class RecordLayerBuffer : MemoryStream
        {
            internal RecordLayerBuffer(int size) : base(size)
            {
            }

            /// <summary>
            /// Uses GetBuffer with Length, so only the bytes written are passed on even if the
            /// underlying array is larger; then hands this stream to cuqxmu.ljrllg.
            /// </summary>
            internal void SendToRecordLayer(cuqydm recordLayer)
            {
                byte[] buffer = GetBuffer();
                int length = (int)Length;
                recordLayer.yeqxai(buffer, curcik.emplcv(0), length);
                cuqxmu.ljrllg(this);
            }
        }

        internal class Retransmit : cuqydj
        {
            private readonly ReliableHandshake outer;

            internal Retransmit(ReliableHandshake outer)
            {
                this.outer = outer;
            }

            public void yitxjh(int bcpk, byte[] bcpl, int bcpm, int bcpn)
            {
                // Forwards each record to tsvcxs with emplcv(0) as the first argument.
                outer.tsvcxs(curcik.emplcv(0), bcpk, bcpl, bcpm, bcpn);
            }
        }
    }
}
