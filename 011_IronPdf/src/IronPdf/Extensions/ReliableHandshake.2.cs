/*
 * Sends and receives handshake messages in flights over recordLayer, with timeout-driven
 * retransmission. SendMessage numbers each message from messageSeq, feeds it into handshakeHash,
 * writes it in fragments and keeps it in outboundFlight so ResendOutboundFlight can repeat the
 * whole flight. ReceiveMessage switches from sending to receiving and returns the next in-order
 * message from currentInboundFlight once its reassembler yields a body. While it waits, each
 * failed or ended read resends the last outbound flight and lengthens the timeout. Finish keeps
 * the last inbound flight so RetransmitHandler can pass late records back to mfkhdv.
 */
namespace IronPdf.Extensions
{
using System.Collections;
using System.IO;

internal partial class ReliableHandshake
{
    private const int MaxReceiveAhead = 16;
    private const int MessageHeaderLength = 12;
    /// <summary>
    /// Every outbound fragment is written to this layer, and it is also the source of inbound
    /// records and of the send and receive size limits.
    /// </summary>
    private readonly ggadfk recordLayer;
    private ggadih handshakeHash;
    /// <summary>
    /// Reassemblers keyed by message sequence number; GetPendingMessage looks up the entry at
    /// nextReceiveSeq.
    /// </summary>
    private IDictionary currentInboundFlight;
    /// <summary>
    /// Set when a new inbound flight begins and cleared when a message of that new flight
    /// completes; Finish installs a RetransmitHandler only while it is non-null.
    /// </summary>
    private IDictionary previousInboundFlight;
    /// <summary>
    /// Holds the Message objects of the flight being sent so they can be written again unchanged,
    /// with their original sequence numbers.
    /// </summary>
    private IList outboundFlight;
    /// <summary>
    /// Whether the most recent step was sending; each change of direction starts a new outbound or
    /// inbound flight.
    /// </summary>
    private bool sending;
    private int messageSeq;
    private int nextReceiveSeq;

    internal void NotifyHelloComplete()
    {
        handshakeHash = handshakeHash.fubkei();
    }

    internal ggadih HandshakeHash
    {
        get { return handshakeHash; }
    }

    internal ggadih PrepareToFinish()
    {
        // The hash is returned as it stands, and the field is replaced by the result of fubkel(),
        // so later messages go only into that replacement.
        ggadih result = handshakeHash;
        handshakeHash = handshakeHash.fubkel();
        return result;
    }

    internal void SendMessage(byte msgType, byte[] body)
    {
        ggadjm.gwfddo(body.Length);

        // First send after receiving: the old outbound flight is dropped so a resend repeats only
        // the messages of this new flight.
        if (!sending)
        {
            CheckInboundFlight();
            sending = ggakdd.aibjvo(1) != 0;
            outboundFlight.Clear();
        }

        int seq = messageSeq;
        messageSeq = seq + ggakdd.aibjvo(1);

        Message message = new Message(seq, msgType, body);
        // The message is hashed before it is written, and it is hashed once only; resends call
        // WriteMessage directly and leave the hash alone.
        UpdateHandshakeMessagesDigest(message);
        WriteMessage(message);
        outboundFlight.Add(message);
    }

    internal byte[] ReceiveMessageBody(byte msgType)
    {
        Message message = ReceiveMessage();
        if (message.Type != msgType)
            throw new ggadif((byte)ggakdd.aibjvo(14));
        return message.Body;
    }

    internal Message ReceiveMessage()
    {
        // First receive after sending: a fresh inbound dictionary from ggacos.auen() replaces the
        // current one, which becomes previousInboundFlight.
        if (sending)
        {
            sending = ggakdd.aibjvo(0) != 0;
            PrepareInboundFlight(ggacos.auen());
        }

        byte[] buf = null;
        int readTimeoutMillis = ggakdd.aibjvo(263);
        while (true)
        {
            try
            {
                while (true)
                {
                    Message pending = GetPendingMessage();
                    if (pending != null)
                        return pending;

                    int receiveLimit = recordLayer.vdiilu();
                    // The buffer is reused across reads and replaced only when the receive limit
                    // grows past its length.
                    if (buf == null || buf.Length < receiveLimit)
                        buf = new byte[receiveLimit];

                    int received = recordLayer.vdiilw(buf, ggakdd.aibjvo(0), receiveLimit, readTimeoutMillis);
                    // A negative result ends the inner loop, and the outbound flight is then
                    // resent with a longer timeout.
                    if (received < ggakdd.aibjvo(0))
                        break;

                    if (mfkhdv(ggakdd.aibjvo(35), recordLayer.mwrmov, buf, ggakdd.aibjvo(0), received))
                        readTimeoutMillis = BackOff(readTimeoutMillis);
                }
            }
            catch (IOException)
            {
            }

            ResendOutboundFlight();

            readTimeoutMillis = BackOff(readTimeoutMillis);
        }
    }

    internal void Finish()
    {
        ggadfh retransmit = null;

        if (!sending)
        {
            CheckInboundFlight();
        }
        else
        {
            // While sending, the current inbound flight is retired with nothing to replace it.
            PrepareInboundFlight((IDictionary)null);
            if (previousInboundFlight != null)
                retransmit = new RetransmitHandler(this);
        }

        recordLayer.vdiimc(retransmit);
    }

    internal void ResetHandshakeMessagesDigest()
    {
        handshakeHash.yyxhys();
    }

    private int BackOff(int timeoutMillis)
    {
        // Each call multiplies the timeout by one ggakdd value and caps it at another, so repeated
        // backoffs grow the timeout until it reaches that cap.
        return System.Math.Min(timeoutMillis * ggakdd.aibjvo(2), ggakdd.aibjvo(697));
    }

    private void CheckInboundFlight()
    {
        foreach (int key in currentInboundFlight.Keys)
        {
        }
    }

    private Message GetPendingMessage()
    {
        ggadfj next = (ggadfj)currentInboundFlight[nextReceiveSeq];
        if (next != null)
        {
            byte[] body = next.virahu();
            if (body != null)
            {
                // A message from the new flight has arrived, so the peer has received our last
                // flight and the older inbound flight is no longer kept for retransmission.
                previousInboundFlight = null;

                int seq = nextReceiveSeq;
                nextReceiveSeq = seq + ggakdd.aibjvo(1);
                return UpdateHandshakeMessagesDigest(new Message(seq, next.fqlvfg, body));
            }
        }

        return null;
    }

    private void PrepareInboundFlight(IDictionary nextFlight)
    {
        // Reassemblers of the outgoing flight are reset before that flight becomes
        // previousInboundFlight.
        if (currentInboundFlight != null) ResetAll(currentInboundFlight);
        previousInboundFlight = currentInboundFlight;
        currentInboundFlight = nextFlight;
    }

    private void ResendOutboundFlight()
    {
        var layer = recordLayer;
        // vdiimd() is called on the record layer before any message is written again.
        layer.vdiimd();

        for (var i = ggakdd.aibjvo(0);
            i < outboundFlight.Count;
            i += ggakdd.aibjvo(1))
        {
            WriteMessage((Message)outboundFlight[i]);
        }
    }

    private Message UpdateHandshakeMessagesDigest(Message message)
    {
        // Messages of type 0 are still returned but are never added to the handshake hash.
        if (message.Type != 0)
        {
            byte[] body = message.Body;
            byte[] header = new byte[ggakdd.aibjvo(77)];
            ggadjm.gwfdei(message.Type, header, ggakdd.aibjvo(0));
            ggadjm.gwfdem(body.Length, header, ggakdd.aibjvo(1));
            ggadjm.gwfdek(message.Seq, header, ggakdd.aibjvo(13));
            ggadjm.gwfdem(ggakdd.aibjvo(0), header, ggakdd.aibjvo(32));
            // The body length is written twice, as total length and as fragment length. The full
            // body is then hashed, so the digest does not depend on how WriteMessage splits the
            // message.
            ggadjm.gwfdem(body.Length, header, ggakdd.aibjvo(31));
            handshakeHash.yyxhyw(header, ggakdd.aibjvo(0), header.Length);
            handshakeHash.yyxhyw(body, ggakdd.aibjvo(0), body.Length);
        }

        return message;
    }

    private void WriteMessage(Message message)
    {
        // Each fragment carries a header, so its size is taken off the record layer's send limit
        // to get the room left for body bytes.
        int fragmentLimit = recordLayer.vdiilv() - ggakdd.aibjvo(77);
        if (fragmentLimit < ggakdd.aibjvo(1))
            throw new ggadif((byte)ggakdd.aibjvo(128));

        int length = message.Body.Length;
        int offset = ggakdd.aibjvo(0);
        // do-while sends at least one fragment, so an empty body still produces one zero-length
        // fragment. If fragmentLimit were 100, a 250-byte body would go out as 100, 100 and 50
        // bytes at offsets 0, 100 and 200.
        do
        {
            int fragmentLength = System.Math.Min(length - offset, fragmentLimit);
            WriteHandshakeFragment(message, offset, fragmentLength);
            offset += fragmentLength;
        } while (offset < length);
    }

    private void WriteHandshakeFragment(Message message, int fragmentOffset, int fragmentLength)
    {
        // Each fragment repeats the type, full body length and sequence, then gives its own offset
        // and length, so the receiver can place it inside the whole body.
        RecordLayerBuffer fragment = new RecordLayerBuffer(ggakdd.aibjvo(77) + fragmentLength);
        ggadjm.gwfdej(message.Type, fragment);
        ggadjm.gwfdel(message.Body.Length, fragment);
        ggadjm.gwfdeh(message.Seq, fragment);
        ggadjm.gwfdel(fragmentOffset, fragment);
        ggadjm.gwfdel(fragmentLength, fragment);
        fragment.Write(message.Body, fragmentOffset, fragmentLength);

        fragment.dhqshb(recordLayer);
    }

    private static bool CheckAll(IDictionary inboundFlight)
    {
        // Stops at the first reassembler whose body is still null. The result after the loop
        // applies only when every reassembler yielded a body.
        foreach (ggadfj reassembler in inboundFlight.Values)
        {
            var body = reassembler.virahu();
            if (body == null)
                return ggakdd.aibjvo(0) != 0;
        }

        return ggakdd.aibjvo(1) != 0;
    }

    private static void ResetAll(IDictionary inboundFlight)
    {
        foreach (ggadfj reassembler in inboundFlight.Values)
        {
            reassembler.auqa();
        }
    }

    internal class Message
    {
        /// <summary>
        /// Body is stored by reference, so later changes to the caller's array would show in
        /// resends.
        /// </summary>
        private readonly int seq;
        private readonly byte msgType;
        private readonly byte[] body;

        internal Message(int seq, byte msgType, byte[] body)
        {
            this.seq = seq;
            this.msgType = msgType;
            this.body = body;
        }

        public int Seq
        {
            get { return seq; }
        }

        public byte Type
        {
            get { return msgType; }
        }

        public byte[] Body
        {
            get { return body; }
        }
    }

    internal partial class RecordLayerBuffer : MemoryStream
    {
        internal RecordLayerBuffer(int size)
            : base(size)
        {
        }
    }

    internal class RetransmitHandler : ggadfh
    {
        private readonly ReliableHandshake outer;

        internal RetransmitHandler(ReliableHandshake outer)
        {
            this.outer = outer;
        }

        /// <summary>
        /// Records arriving after Finish are passed to the outer mfkhdv with this epoch.
        /// </summary>
        public void ornawk(int epoch, byte[] buf, int off, int len)
        {
            outer.mfkhdv(ggakdd.aibjvo(0), epoch, buf, off, len);
        }
    }
}
}
