/*
 * Runs a protected record layer on top of another jbyxgk transport. Outgoing bytes are encrypted
 * under the write epoch and framed with a header carrying content type, version, epoch, sequence
 * number and length, then sent as one datagram. Incoming datagrams are split into records, checked
 * against an epoch's replay window, decrypted and dispatched by content type. Epoch objects move
 * between the pending, current, read and write roles as the cipher state changes, and a retransmit
 * handler can keep the previous epoch readable until a deadline. Leftover bytes from a transport
 * read are queued and served before the transport is read again.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Implements jbyxgk itself, so callers use the same receive, send and close calls on the
    /// protected channel as on the raw transport.
    /// </summary>
    internal sealed class jbyxhb
        : jbyxgk
    {
        private const int RecordHeaderLength = 13;
        private const int MaxFragmentLength = 1 << 14;
        private const long MaxSegmentLifetime = 120L * 1000L;
        /// <summary>
        /// Derived as twice MaxSegmentLifetime: 2 × 120 × 1000 = 240000.
        /// </summary>
        private const long RetransmitTimeout = MaxSegmentLifetime * 2L;

        private readonly jbyxgk transport;

        private readonly jbyxjg context;
        private readonly jbyxke peer;
        /// <summary>
        /// Holds the bytes that follow the first record when one transport read delivered several
        /// records. ReceiveRecord drains this queue before it reads the transport again.
        /// </summary>
        private readonly jbyxfq recordQueue;

        /// <summary>
        /// Set once by CloseTransport; every close and alert path checks it so teardown happens
        /// only once.
        /// </summary>
        private volatile bool closed = false;
        /// <summary>
        /// When set, CloseTransport skips the closing alert, because the connection is ending on an
        /// error.
        /// </summary>
        private volatile bool failed = false;
        /// <summary>
        /// If unset, this is taken from the first accepted record; after that, records whose
        /// version does not match are dropped.
        /// </summary>
        private volatile jbyxib readVersion = null;
        /// <summary>
        /// While this is null, SendRecord silently discards all output.
        /// </summary>
        private volatile jbyxib writeVersion = null;
        private volatile bool inHandshake = false;
        /// <summary>
        /// Caps both the decrypted fragments that are accepted and the payloads that may be sent.
        /// </summary>
        private volatile int plaintextLimit;

        /// <summary>
        /// jevhcd creates the pending epoch and jevhce promotes it to current. The read and write
        /// roles switch separately, when a switch-marker record is received or sent.
        /// </summary>
        private jbyxgx currentEpoch = null;
        private jbyxgx pendingEpoch = null;
        private jbyxgx readEpoch = null;
        private jbyxgx writeEpoch = null;
        /// <summary>
        /// Keeps the previous epoch and its handshake handler alive until retransmitExpiry passes
        /// or application data is delivered.
        /// </summary>
        private jbyxgy retransmit = null;
        private jbyxgx retransmitEpoch = null;
        private long retransmitExpiry = 0L;

        /// <summary>
        /// All four epoch roles start on one epoch built from the context, so reading and writing
        /// begin in the same state.
        /// </summary>
        internal jbyxhb(jbyxgk transport, jbyxjg context, jbyxke peer, byte contentType)
        {
            this.transport = transport;

            this.context = context;
            this.peer = peer;
            recordQueue = new jbyxfq();

            inHandshake = jbzaiw.upnwfu(1) != 0;
            currentEpoch = new jbyxgx(jbzaiw.upnwfu(0), new jbyxkc(context));
            pendingEpoch = null;
            readEpoch = currentEpoch;
            writeEpoch = currentEpoch;

            this.jevhcb(jbzaiw.upnwfu(218));
        }

        internal void jevhcb(int limit)
        {
            plaintextLimit = limit;
        }

        internal int oeayfk
        {
            get { return this.readEpoch.hvjugr; }
        }

        internal jbyxib oeayfl
        {
            get { return this.readVersion; }
            set { this.readVersion = value; }
        }

        internal void jevhcc(jbyxib version)
        {
            this.writeVersion = version;
        }

        /// <summary>
        /// Only one pending epoch may exist at a time. Its number is the write epoch's number plus
        /// a jbzaiw step, so a second call before jevhce throws.
        /// </summary>
        internal void jevhcd(jbyxiz cipher)
        {
            if (this.pendingEpoch != null)
                throw new InvalidOperationException();

            this.pendingEpoch = new jbyxgx(this.writeEpoch.hvjugr + jbzaiw.upnwfu(1), cipher);
        }

        /// <summary>
        /// Ends a handshake. Both reading and writing must already have left the current epoch. The
        /// old epoch can be kept for retransmission until a deadline, and then the pending epoch
        /// becomes current.
        /// </summary>
        internal void jevhce(jbyxgy handshakeRetransmit)
        {
            if (this.readEpoch == this.currentEpoch || this.writeEpoch == this.currentEpoch)
                throw new InvalidOperationException();

            if (handshakeRetransmit != null)
            {
                this.retransmit = handshakeRetransmit;
                this.retransmitEpoch = this.currentEpoch;
                this.retransmitExpiry = jbywsd.anjgtn() + jbzaiw.upnwfu(696);
            }

            this.inHandshake = false;
            this.currentEpoch = this.pendingEpoch;
            this.pendingEpoch = null;
        }

        /// <summary>
        /// Points writing at the retained retransmit epoch when there is one, so resent handshake
        /// messages go out under it; otherwise writing uses the current epoch.
        /// </summary>
        internal void jevhcf()
        {
            this.writeEpoch = this.retransmitEpoch == null
                ? this.currentEpoch
                : this.retransmitEpoch;
        }

        /// <summary>
        /// The smaller of plaintextLimit and the value readEpoch's hvjugr derives from the
        /// transport's receive limit minus the header size; vybbmq does the same for writing.
        /// </summary>
        public int vybbmp()
        {
            return System.Math.Min(plaintextLimit, readEpoch.hvjugr.twljhc(transport.vybbmp() - jbzaiw.upnwfu(78)));
        }

        public int vybbmq()
        {
            return System.Math.Min(plaintextLimit, writeEpoch.hvjugr.twljhc(transport.vybbmq() - jbzaiw.upnwfu(78)));
        }

        /// <summary>
        /// Loops until a record yields data for the caller, the receive returns a negative result,
        /// or an exception escapes. Malformed, replayed, wrong-epoch and control records are
        /// consumed, and the loop reads again.
        /// </summary>
        public int vybbmr(byte[] buffer, int offset, int count, int waitMillis)
        {
            byte[] codedRecord = null;
            for (;;)
            {
                // Room for one record's payload limit plus the header. The buffer is reused across
                // iterations while it is large enough.
                int bufLength = System.Math.Min(count, vybbmp()) + jbzaiw.upnwfu(78);

                codedRecord = (codedRecord == null || codedRecord.Length < bufLength)
                    ? new byte[bufLength]
                    : codedRecord;

                try
                {
                    // Expired retransmit state is dropped before each read, so the old epoch stops
                    // being accepted.
                    if (retransmit != null && jbywsd.anjgtn() > retransmitExpiry)
                    {
                        retransmit = null;
                        retransmitEpoch = null;
                    }

                    int length = this.ReceiveRecord(codedRecord, jbzaiw.upnwfu(0), bufLength, waitMillis);
                    if (length < jbzaiw.upnwfu(0))
                        return length;

                    // Drops a datagram that is shorter than a header or whose header length field
                    // does not match the number of bytes received.
                    if (length < jbzaiw.upnwfu(78) || length != jbyxld.klkqyr(codedRecord, jbzaiw.upnwfu(4)) + jbzaiw.upnwfu(78))
                        continue;

                    byte recordType = jbyxld.klkqyp(codedRecord, jbzaiw.upnwfu(0));
                    // Unsigned range check: a type below the base wraps to a large value, so only
                    // types from the base up to base plus the jbzaiw span pass.
                    if ((uint)(recordType - jbzaiw.upnwfu(41)) > (uint)jbzaiw.upnwfu(2))
                        continue;

                    int receiveEpoch = jbyxld.klkqyr(codedRecord, jbzaiw.upnwfu(6));
                    jbyxgx replayWindow = null;
                    // Records are accepted from the read epoch, or from the retained retransmit
                    // epoch for one particular content type only.
                    if (receiveEpoch == readEpoch.hvjugr)
                    {
                        replayWindow = readEpoch;
                    }
                    else if (recordType == jbzaiw.upnwfu(84) && retransmitEpoch != null && receiveEpoch == retransmitEpoch.hvjugr)
                    {
                        replayWindow = retransmitEpoch;
                    }

                    if (replayWindow == null)
                        continue;

                    long seq = jbyxld.klkqyx(codedRecord, jbzaiw.upnwfu(28));

                    // The replay check runs before decryption, so repeated sequence numbers cost
                    // no cipher work.
                    if (replayWindow.hvjugr.oaiihm(seq))
                        continue;

                    jbyxib macSequenceNumber = jbyxld.klkqzg(codedRecord, jbzaiw.upnwfu(1));
                    if (!macSequenceNumber.rcrhtg)
                        continue;

                    if (readVersion != null && !readVersion.qadwju(macSequenceNumber))
                        continue;

                    // Decrypts using a MAC sequence number that combines the epoch with the
                    // record's sequence number.
                    byte[] fragment = replayWindow.hvjugr.twljhe(GetMacSequenceNumber(replayWindow.hvjugr, seq), recordType, codedRecord, jbzaiw.upnwfu(78), length - jbzaiw.upnwfu(78));

                    // The sequence number is recorded as seen only after twljhe has returned a
                    // fragment.
                    replayWindow.hvjugr.xnr(seq);

                    if (fragment.Length > plaintextLimit)
                        continue;

                    if (readVersion == null)
                    {
                        readVersion = macSequenceNumber;
                    }

                    switch (recordType - jbzaiw.upnwfu(41))
                    {
                        case 0:
                        {
                            // Each byte in the fragment that equals the marker value switches
                            // reading to the pending epoch, if one exists. The record is never
                            // passed to the caller.
                            for (int i = jbzaiw.upnwfu(0); i < fragment.Length; i += jbzaiw.upnwfu(1))
                            {
                                if (jbyxld.klkqyp(fragment, i) == jbzaiw.upnwfu(1) && pendingEpoch != null)
                                {
                                    readEpoch = pendingEpoch;
                                }
                            }

                            continue;
                        }
                        case 1:
                        {
                            // An alert of the expected length is reported to the peer. At the
                            // matching level it fails the connection and throws with its
                            // description, and description 0 closes the transport. Alerts of other
                            // sizes are ignored.
                            if (fragment.Length == jbzaiw.upnwfu(5))
                            {
                                byte alertLevel = fragment[jbzaiw.upnwfu(0)];
                                byte alertDescription = fragment[jbzaiw.upnwfu(1)];

                                peer.irfonm(alertLevel, alertDescription);

                                if (alertLevel == jbzaiw.upnwfu(5))
                                {
                                    jevhcg();
                                    throw new jbyxjw(alertDescription);
                                }

                                if (alertDescription == 0)
                                {
                                    this.CloseTransport();
                                }
                            }

                            continue;
                        }
                        case 2:
                        {
                            // Outside the handshake these records go to the retransmit handler,
                            // tagged with their epoch, and are never returned to the caller.
                            if (!inHandshake)
                            {
                                if (retransmit != null)
                                {
                                    retransmit.ggmbui(receiveEpoch, fragment, jbzaiw.upnwfu(0), fragment.Length);
                                }

                                continue;
                            }

                            break;
                        }
                        case 3:
                        {
                            if (inHandshake)
                                continue;

                            break;
                        }
                        case 4:
                        {
                            continue;
                        }
                    }

                    // Once a record is delivered outside the handshake, retransmit state is
                    // released and the old epoch is no longer accepted.
                    if (!inHandshake && retransmit != null)
                    {
                        retransmit = null;
                        retransmitEpoch = null;
                    }

                    // The fragment fits in the caller's buffer only if count was honoured, because
                    // bufLength is bounded by count.
                    Array.Copy(fragment, jbzaiw.upnwfu(0), buffer, offset, fragment.Length);
                    return fragment.Length;
                }
                catch (IOException e)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// During the handshake, or while writing on the retransmit epoch, output uses the
        /// alternate content type. If the buffer starts with the marker type, a one-byte switch
        /// record is first sent under the old write epoch, and the write epoch then advances.
        /// </summary>
        public void vybbms(byte[] buffer, int offset, int count)
        {
            byte contentType = (byte)jbzaiw.upnwfu(85);

            if (inHandshake || writeEpoch == retransmitEpoch)
            {
                contentType = (byte)jbzaiw.upnwfu(84);

                if (jbyxld.klkqyp(buffer, offset) == jbzaiw.upnwfu(41))
                {
                    jbyxgx nextEpoch = null;
                    if (inHandshake)
                    {
                        nextEpoch = pendingEpoch;
                    }
                    else if (writeEpoch == retransmitEpoch)
                    {
                        nextEpoch = currentEpoch;
                    }

                    if (nextEpoch == null)
                        throw new InvalidOperationException();

                    byte[] ciphertext = new byte[jbzaiw.upnwfu(1)];
                    ciphertext[jbzaiw.upnwfu(0)] = (byte)jbzaiw.upnwfu(1);
                    this.SendRecord((byte)jbzaiw.upnwfu(41), ciphertext, jbzaiw.upnwfu(0), ciphertext.Length);

                    writeEpoch = nextEpoch;
                }
            }

            this.SendRecord(contentType, buffer, offset, count);
        }

        /// <summary>
        /// While the handshake is still running, a warning-level alert with a message is sent
        /// before the transport is closed.
        /// </summary>
        public void vybbmt()
        {
            if (!closed)
            {
                if (inHandshake)
                {
                    jevhci((byte)jbzaiw.upnwfu(59), jbzaiz.upnwfu("Closing", 62281));
                }

                this.CloseTransport();
            }
        }

        /// <summary>
        /// Marks the connection as failed so that closing does not send the closing alert.
        /// </summary>
        internal void jevhcg()
        {
            if (!closed)
            {
                this.failed = true;
                this.CloseTransport();
            }
        }

        /// <summary>
        /// Sends the fatal alert on a best-effort basis. Errors are swallowed so that the transport
        /// is always closed.
        /// </summary>
        internal void jevhch(byte alertDescription)
        {
            if (!closed)
            {
                try
                {
                    this.RaiseAlert((byte)jbzaiw.upnwfu(5), alertDescription, null, null);
                }
                catch (Exception)
                {
                }

                this.failed = true;
                this.CloseTransport();
            }
        }

        internal void jevhci(byte alertDescription, string message)
        {
            this.RaiseAlert((byte)jbzaiw.upnwfu(1), alertDescription, message, null);
        }

        /// <summary>
        /// closed is set even if sending the alert or closing the transport throws, so a second
        /// call does nothing.
        /// </summary>
        private void CloseTransport()
        {
            if (!closed)
            {
                try
                {
                    if (!failed)
                    {
                        jevhci((byte)jbzaiw.upnwfu(0), null);
                    }

                    transport.vybbmt();
                }
                catch (Exception)
                {
                }

                closed = true;
            }
        }

        /// <summary>
        /// Notifies the peer first, then sends the level and description as an alert record; the
        /// rest of the body stays zero.
        /// </summary>
        private void RaiseAlert(byte alertLevel, byte alertDescription, string message, Exception cause)
        {
            peer.irfonl(alertLevel, alertDescription, message, cause);

            byte[] body = new byte[jbzaiw.upnwfu(5)];
            body[jbzaiw.upnwfu(0)] = alertLevel;
            body[jbzaiw.upnwfu(1)] = alertDescription;
            this.SendRecord((byte)jbzaiw.upnwfu(83), body, jbzaiw.upnwfu(0), jbzaiw.upnwfu(5));
        }

        /// <summary>
        /// Queued bytes are served first. When at least a header is queued, its length field sets
        /// how much is removed for one record. Otherwise all queued bytes are handed over, and the
        /// caller's length check rejects them.
        /// </summary>
        private int ReceiveRecord(byte[] buffer, int offset, int count, int waitMillis)
        {
            if (recordQueue.afingu > jbzaiw.upnwfu(0))
            {
                int length = jbzaiw.upnwfu(0);
                if (recordQueue.afingu >= jbzaiw.upnwfu(78))
                {
                    var header = new byte[jbzaiw.upnwfu(5)];
                    recordQueue.rmjdre(header, jbzaiw.upnwfu(0), jbzaiw.upnwfu(5), jbzaiw.upnwfu(4));
                    length = jbyxld.klkqyr(header, jbzaiw.upnwfu(0));
                }

                int finalReceivedLength = System.Math.Min(recordQueue.afingu, jbzaiw.upnwfu(78) + length);

                recordQueue.rmjdrf(buffer, offset, finalReceivedLength, jbzaiw.upnwfu(0));
                return finalReceivedLength;
            }

            // If one read returned more than one record, the bytes after the first record are
            // queued and only the first record is returned.
            int receivedBytes = transport.vybbmr(buffer, offset, count, waitMillis);
            if (receivedBytes < jbzaiw.upnwfu(78))
                return receivedBytes;

            var savedHeader = jbyxld.klkqyr(buffer, offset + jbzaiw.upnwfu(4));

            var recordLength = jbzaiw.upnwfu(78) + savedHeader;
            if (receivedBytes > recordLength)
            {
                recordQueue.rmjdre(buffer, offset + recordLength, receivedBytes - recordLength);
                receivedBytes = recordLength;
            }

            return receivedBytes;
        }

        /// <summary>
        /// Rejects payloads over plaintextLimit, and empty payloads of any content type except the
        /// one allowed to be empty. It takes the next sequence number from the write epoch with
        /// brijvo, encrypts, writes the header fields and ciphertext, and sends the result as one
        /// datagram.
        /// </summary>
        private void SendRecord(byte contentType, byte[] buffer, int offset, int count)
        {
            var macInput = writeVersion;
            if (macInput == null)
                return;

            if (count > plaintextLimit)
                throw new jbyxjw((byte)jbzaiw.upnwfu(128));

            if (count < jbzaiw.upnwfu(1) && contentType != jbzaiw.upnwfu(85))
                throw new jbyxjw((byte)jbzaiw.upnwfu(128));

            int recordEpoch = writeEpoch.hvjugr;
            long seq = writeEpoch.brijvo();

            byte[] ciphertext = writeEpoch.hvjugr.twljhd(GetMacSequenceNumber(recordEpoch, seq), contentType, buffer, offset, count);

            byte[] codedRecord = new byte[ciphertext.Length + jbzaiw.upnwfu(78)];
            jbyxld.klkqxm(contentType, codedRecord, jbzaiw.upnwfu(0));
            jbyxld.klkqzo(writeVersion, codedRecord, jbzaiw.upnwfu(1));
            jbyxld.klkqxo(recordEpoch, codedRecord, jbzaiw.upnwfu(6));
            jbyxld.klkqxu(seq, codedRecord, jbzaiw.upnwfu(28));
            jbyxld.klkqxo(ciphertext.Length, codedRecord, jbzaiw.upnwfu(4));
            Array.Copy(ciphertext, jbzaiw.upnwfu(0), codedRecord, jbzaiw.upnwfu(78), ciphertext.Length);
            transport.vybbms(codedRecord, jbzaiw.upnwfu(0), codedRecord.Length);
        }

        /// <summary>
        /// The epoch is masked to 32 bits before the shift so a negative int does not sign-extend:
        /// epoch -1 contributes 0xFFFFFFFF, not all ones. The result stays unambiguous only while
        /// the sequence number fits below the shift.
        /// </summary>
        private static long GetMacSequenceNumber(int epoch, long sequenceNumber)
        {
            return ((long)epoch & 0xFFFFFFFFL) << jbzaiw.upnwfu(101) | sequenceNumber;
        }
    }
}
