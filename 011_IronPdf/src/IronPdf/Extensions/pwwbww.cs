/*
 * Sequences handshake messages over the transport held in recordLayer. Each outgoing message gets
 * the next sequence number, is kept in outboundFlight, is fed into handshakeHash and is written in
 * fragments that fit the transport's send limit. Incoming fragments are gathered per sequence
 * number in currentInboundFlight, and xse hands them out in order. When a read fails the bound
 * check or throws IOException, xse resends the whole outbound flight and lengthens its timeout
 * through BackOff. The sending flag tracks direction: the first send after receiving starts a new
 * outbound flight, and the first receive after sending starts a new inbound one. The prior inbound
 * flight stays in previousInboundFlight, which geuvfo uses to decide whether to give the transport
 * a retransmit hook.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    internal partial class pwwbww
    {
        private const int MaxReceiveAhead = 16;
        private const int MessageHeaderLength = 12;

        /// <summary>
        /// Shared by every send, receive and resend path; it supplies the size limits, performs
        /// timed reads and takes written fragments.
        /// </summary>
        private readonly pwwbwv recordLayer;

        /// <summary>
        /// Running digest of every message with a nonzero type, in send or receive order. geuvfn()
        /// and xsd replace it with a derived digest.
        /// </summary>
        private pwwbzs handshakeHash;
        /// <summary>
        /// Reassemblers keyed by message sequence for the flight being received. After
        /// ReplaceInboundFlight the old dictionary lives on in previousInboundFlight until
        /// NextPendingMessage completes a new message.
        /// </summary>
        private IDictionary currentInboundFlight;
        private IDictionary previousInboundFlight;
        /// <summary>
        /// Kept whole so ResendOutboundFlight can write every message of the flight again.
        /// </summary>
        private IList outboundFlight;
        private bool sending;
        /// <summary>
        /// messageSequence numbers outgoing messages and nextReceiveSequence is the number
        /// NextPendingMessage waits for, so incoming messages are released strictly in order.
        /// </summary>
        private int messageSequence;
        private int nextReceiveSequence;

        internal pwwbww(pwwbza context, pwwbwv transport)
        {
            currentInboundFlight = pwwbgd.xgm();
            outboundFlight = pwwbgd.xgl();
            sending = pwweyq.fcnweh(1) != 0;
            recordLayer = transport;

            // The digest is initialised with the context before any message can be fed into it.
            handshakeHash = new pwwbwn();
            handshakeHash.tviwkn(context);
        }

        internal void geuvfn()
        {
            this.handshakeHash = this.handshakeHash.tviwko();
        }

        internal pwwbzs captgb
        {
            get { return this.handshakeHash; }
        }

        /// <summary>
        /// The caller gets the digest as it stood before the swap, while later messages go into the
        /// tviwkr result.
        /// </summary>
        internal pwwbzs xsd()
        {
            pwwbzs result = this.handshakeHash;
            this.handshakeHash = this.handshakeHash.tviwkr();
            return result;
        }

        internal void geuvfn(byte messageType, byte[] body)
        {
            // The body length is checked before any state changes, so a rejected body leaves the
            // flights untouched.
            pwwcax.nimvhl(body.Length);

            if (!this.sending)
            {
                // Switching from receiving to sending begins a new flight, so the messages of the
                // previous outgoing flight are dropped and are no longer resent.
                this.CheckInboundFlight();
                this.sending = pwweyq.fcnweh(1) != 0;
                this.outboundFlight.Clear();
            }

            // The message takes the value before the increment, so numbering follows send order.
            var sequence = this.messageSequence;
            this.messageSequence = sequence + pwweyq.fcnweh(1);

            var message = new lthcfn(sequence, messageType, body);
            outboundFlight.Add(message);
            // The message is recorded for resend and digested before it is written, so the digest
            // already covers it if writing throws.
            this.DigestMessage(message);
            this.WriteMessage(message);
        }

        internal byte[] geuvfn(byte messageType)
        {
            var message = this.xse();
            // A message of any other type aborts the exchange with pwwbzq instead of being
            // skipped.
            if (message.MessageType != messageType)
            {
                throw new pwwbzq((byte) pwweyq.fcnweh(MaxReceiveAhead));
            }

            return message.Body;
        }

        internal lthcfn xse()
        {
            // The first receive after sending starts an empty inbound flight, and ResetAll is run
            // on the old one before it moves to previousInboundFlight.
            if (this.sending)
            {
                this.sending = pwweyq.fcnweh(0) != 0;
                this.ReplaceInboundFlight(pwwbgd.xgm());
            }

            byte[] buffer = null;
            // The starting read timeout, which BackOff grows after every resend.
            var readTimeout = pwweyq.fcnweh(263);

            for (;;)
            {
                try
                {
                    for (;;)
                    {
                        // Messages that are already reassembled are served before the transport is
                        // read again.
                        var pending = this.NextPendingMessage();
                        if (pending != null)
                        {
                            return pending;
                        }

                        // The buffer is reused across reads and reallocated only when the receive
                        // limit exceeds its length.
                        var receiveLimit = recordLayer.wicaxb();
                        if (buffer == null || buffer.Length < receiveLimit)
                        {
                            buffer = new byte[receiveLimit];
                        }

                        var bytesRead = recordLayer.wicaxd(buffer, pwweyq.fcnweh(0), receiveLimit, readTimeout);
                        // A result below the bound leaves the inner loop and ends in the same
                        // resend and back-off step as an IOException.
                        if (bytesRead < pwweyq.fcnweh(0))
                        {
                            break;
                        }

                        // The fragment goes to the five-argument geuvfn together with the
                        // transport's ssgjrh value. A true result lengthens the timeout for the
                        // next read.
                        if (this.geuvfn(pwweyq.fcnweh(37), this.recordLayer.ssgjrh, buffer, pwweyq.fcnweh(0), bytesRead))
                        {
                            readTimeout = this.BackOff(readTimeout);
                        }
                    }
                }
                catch (IOException)
                {
                }

                // Resending the whole outbound flight is the only recovery step, and the loop then
                // goes back to reading.
                this.ResendOutboundFlight();
                readTimeout = this.BackOff(readTimeout);
            }
        }

        /// <summary>
        /// Ends the current direction. When receiving, the inbound flight is only inspected; when
        /// sending, it is cleared. The transport then gets either no hook or a hook that feeds late
        /// records back into this instance.
        /// </summary>
        internal void geuvfo()
        {
            pwwbws retransmit = null;
            if (!sending)
            {
                this.CheckInboundFlight();
            }
            else
            {
                this.ReplaceInboundFlight(null);

                if (previousInboundFlight != null)
                {
                    // The hook is created only while an earlier inbound flight is still held.
                    retransmit = new lthcfp(this);
                }
            }

            this.recordLayer.ejpnbc(retransmit);
        }

        internal void geuvfp()
        {
            this.handshakeHash.xcogjn();
        }

        /// <summary>
        /// Multiplies the timeout and caps it, so repeated failures grow the wait geometrically up
        /// to a ceiling.
        /// </summary>
        private int BackOff(int timeout)
        {
            return System.Math.Min(timeout * pwweyq.fcnweh(5), pwweyq.fcnweh(697));
        }

        private void CheckInboundFlight()
        {
            IEnumerator enumerator = null;

            try
            {
                enumerator = currentInboundFlight.Keys.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each key is cast to int, so a key of any other type throws
                    // InvalidCastException here.
                    int sequence = (int) enumerator.Current;
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                disposable?.Dispose();
            }
        }

        private lthcfn NextPendingMessage()
        {
            // Returns null when no fragment for the awaited sequence has arrived, or when jpsrmm
            // reports that the body is still incomplete.
            var reassembler = (pwwbwu) currentInboundFlight[nextReceiveSequence];
            if (reassembler == null)
            {
                return null;
            }

            var body = reassembler.jpsrmm();
            if (body == null)
            {
                return null;
            }

            // A completed new message means the earlier inbound flight is no longer needed.
            previousInboundFlight = null;
            var sequence = nextReceiveSequence;
            nextReceiveSequence = sequence + pwweyq.fcnweh(1);
            // The message is digested as it is released, so the hash follows receive order, not
            // arrival order.
            return this.DigestMessage(new lthcfn(sequence, reassembler.fbnjhv, body));
        }

        private void ReplaceInboundFlight(IDictionary nextFlight)
        {
            // Reassemblers are reset before the dictionary becomes previousInboundFlight. Passing
            // null, as geuvfo does, leaves no current flight.
            if (this.currentInboundFlight != null) ResetAll(this.currentInboundFlight);
            previousInboundFlight = this.currentInboundFlight;
            this.currentInboundFlight = nextFlight;
        }

        private void ResendOutboundFlight()
        {
            pwwbwv transport = this.recordLayer;
            // ejpnbd is called on the transport before the stored messages are written again in
            // their original order.
            transport.ejpnbd();

            for (int i = 0; i < outboundFlight.Count; i++)
            {
                WriteMessage((lthcfn) this.outboundFlight[i]);
            }
        }

        private lthcfn DigestMessage(lthcfn message)
        {
            // Messages of type zero pass through without touching the digest.
            if (message.MessageType != 0)
            {
                var body = message.Body;
                // The header holds the type, the body length, the sequence, a constant and the
                // body length again. The digest then takes the header and the whole body, whatever
                // fragmentation was used on the wire.
                var header = new byte[pwweyq.fcnweh(79)];
                pwwcax.nimvif(message.MessageType, header, pwweyq.fcnweh(0));
                pwwcax.nimvij(body.Length, header, pwweyq.fcnweh(1));
                pwwcax.nimvih(message.Sequence, header, pwweyq.fcnweh(2));
                pwwcax.nimvij(pwweyq.fcnweh(0), header, pwweyq.fcnweh(34));
                pwwcax.nimvij(body.Length, header, pwweyq.fcnweh(33));
                handshakeHash.xcogjr(header, pwweyq.fcnweh(0), header.Length);
                handshakeHash.xcogjr(body, pwweyq.fcnweh(0), body.Length);
            }

            return message;
        }

        private void WriteMessage(lthcfn message)
        {
            // The space per fragment is the transport's send limit minus the header size. If
            // nothing fits, pwwbzq is thrown before anything is written.
            int fragmentLimit = recordLayer.wicaxc() - pwweyq.fcnweh(79);
            if (fragmentLimit < pwweyq.fcnweh(1))
            {
                throw new pwwbzq((byte) pwweyq.fcnweh(128));
            }

            int length = message.Body.Length;
            int offset = pwweyq.fcnweh(0);
            // The do-while runs at least once, so even an empty body produces one write. With a
            // limit of 400 and a 1000-byte body starting at offset 0, this gives fragments of 400,
            // 400 and 200 bytes.
            do
            {
                int fragmentLength = System.Math.Min(length - offset, fragmentLimit);
                this.geuvfn(message, offset, fragmentLength);
                offset += fragmentLength;
            } while (offset < length);
        }

        private static bool AllComplete(IDictionary flight)
        {
            IEnumerator enumerator = flight.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var body = ((pwwbwu) enumerator.Current).jpsrmm();
                    if (body == null)
                    {
                        return pwweyq.fcnweh(0) != 0;
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                disposable?.Dispose();
            }

            return pwweyq.fcnweh(1) != 0;
        }

        private static void ResetAll(IDictionary flight)
        {
            IEnumerator enumerator = flight.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    // Every reassembler is reset with xsc.
                    var reassembler = (pwwbwu) enumerator.Current;
                    reassembler.xsc();
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                disposable?.Dispose();
            }
        }

        /// <summary>
        /// Immutable record of one message. The body array is stored as given, not copied.
        /// </summary>
        internal class lthcfn
        {
            private readonly int sequence;
            private readonly byte messageType;
            private readonly byte[] body;

            internal lthcfn(int sequence, byte messageType, byte[] body)
            {
                this.sequence = sequence;
                this.messageType = messageType;
                this.body = body;
            }

            public int Sequence
            {
                get { return sequence; }
            }

            public byte MessageType
            {
                get { return messageType; }
            }

            public byte[] Body
            {
                get { return body; }
            }
        }

        internal class lthcfo : MemoryStream
        {
            internal lthcfo(int capacity) : base(capacity)
            {
            }
        }

        /// <summary>
        /// Given to the transport through ejpnbc. It forwards each record it receives to the owning
        /// instance's five-argument geuvfn, with pwweyq.fcnweh(0) as the first argument.
        /// </summary>
        internal class lthcfp : pwwbws
        {
            private readonly pwwbww handshake;

            internal lthcfp(pwwbww owner)
            {
                this.handshake = owner;
            }

            public void udiigr(int epoch, byte[] buffer, int offset, int length)
            {
                this.handshake.geuvfn(pwweyq.fcnweh(0), epoch, buffer, offset, length);
            }
        }
    }
}
