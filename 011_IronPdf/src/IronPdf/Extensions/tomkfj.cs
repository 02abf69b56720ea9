/*
 * Wraps a datagram transport in a record layer that frames, encrypts and authenticates each
 * outgoing record under a numbered epoch, and that checks, decrypts and sorts each incoming
 * record. Sends pass through SendRecord, which takes the next sequence number from the write
 * epoch. Receives pass through ReceiveRecord, which splits datagrams that hold several records,
 * then through a loop that silently discards any record failing a check. A new cipher is staged
 * with eyiojq; the read side switches to it on a one-byte signal record and the write side just
 * before sending a marked message. eyiojr then promotes it, and may keep the old epoch alive for
 * retransmission until a deadline passes.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class tomkfj
        : tomkes
    {
        /// <summary>
        /// Lower layer that carries whole records; its own send and receive limits, minus the
        /// header size, bound the plaintext limits reported here.
        /// </summary>
        private readonly tomkes transport;
        private readonly tomkho context;
        /// <summary>
        /// Receives every alert raised locally and every alert received, before it is acted on.
        /// </summary>
        private readonly tomkim peer;
        /// <summary>
        /// Holds bytes left over from a datagram that carried more than one record, so that the
        /// next receive serves them before reading the transport again.
        /// </summary>
        private readonly tomkdy recordQueue;

        private volatile bool closed = false;
        private volatile bool failed = false;

        /// <summary>
        /// Latched from the first accepted record when still null; after that, records whose
        /// version does not match it are dropped.
        /// </summary>
        private volatile tomkgj readVersion = null;
        /// <summary>
        /// While null, SendRecord returns without sending anything, so records are dropped until a
        /// version is set.
        /// </summary>
        private volatile tomkgj writeVersion = null;
        private volatile bool inHandshake = false;
        private volatile int plaintextLimit;

        /// <summary>
        /// currentEpoch is the promoted epoch and pendingEpoch the staged one; readEpoch and
        /// writeEpoch point at whichever of them each direction uses now.
        /// </summary>
        private tomkff currentEpoch;
        private tomkff pendingEpoch;
        private tomkff readEpoch;
        private tomkff writeEpoch;
        /// <summary>
        /// retransmit and retransmitEpoch are set together and cleared together; retransmitExpiry
        /// is the clock value after which the receive loop clears both.
        /// </summary>
        private tomkfg retransmit = null;
        private tomkff retransmitEpoch = null;
        private long retransmitExpiry = 0L;

        private const int RecordHeaderLength = 13;

        private const int MaxFragmentLength = 16384;

        private const long RetransmitTimeout = 120000L;

        private const long MaxRetransmitTimeout = 240000L;

        internal tomkfj(tomkes transport, tomkho context, tomkim peer, byte contentType)
        {
            this.transport = transport;
            this.context = context;
            this.peer = peer;
            // The starting epoch is numbered from tomokh.bfpxhg(0) and built from the context;
            // read, write and current all share this one object until a cipher is staged.
            currentEpoch = new tomkff(tomokh.bfpxhg(0), new tomkik(context));
            readEpoch = currentEpoch;
            writeEpoch = currentEpoch;
            recordQueue = new tomkdy();
            pendingEpoch = null;
            inHandshake = tomokh.bfpxhg(1) != 0;
            eyiojo(tomokh.bfpxhg(1306));
        }

        internal void eyiojo(int limit)
        {
            plaintextLimit = limit;
        }

        internal int ojgfbc
        {
            get
            {
                return readEpoch.qstevr;
            }
        }

        internal tomkgj ojgfbd
        {
            get
            {
                return readVersion;
            }
            set
            {
                readVersion = value;
            }
        }

        internal void eyiojp(tomkgj version)
        {
            writeVersion = version;
        }

        internal void eyiojq(tomkhh cipher)
        {
            if (pendingEpoch != null)
            {
                throw new InvalidOperationException();
            }
            // The staged epoch number is one step past the write epoch, so staging a second cipher
            // before eyiojr promotes the first throws.
            pendingEpoch = new tomkff(writeEpoch.qstevr + tomokh.bfpxhg(1), cipher);
        }

        internal void eyiojr(tomkfg handshakeRetransmit)
        {
            // Both directions must already have switched off the current epoch, read through a
            // received signal record and write through yhtwct, before promotion is allowed.
            if (readEpoch == currentEpoch || writeEpoch == currentEpoch)
            {
                throw new InvalidOperationException();
            }

            if (handshakeRetransmit != null)
            {
                // The outgoing epoch is kept only when a retransmit handler is supplied, so late
                // records under the old epoch can still be matched until the deadline.
                retransmitEpoch = currentEpoch;
                retransmit = handshakeRetransmit;
                retransmitExpiry = tomjql.dtamml() + tomokh.bfpxhg(2699);
            }

            inHandshake = tomokh.bfpxhg(0) != 0;
            currentEpoch = pendingEpoch;
            pendingEpoch = null;
        }

        /// <summary>
        /// Points writing back at the retained epoch while one exists, so yhtwct tags data as the
        /// content type used during the handshake and sends a signal record before the next marked
        /// message.
        /// </summary>
        internal void eyiojs()
        {
            writeEpoch = retransmitEpoch != null ? retransmitEpoch : currentEpoch;
        }

        public int yhtwcq()
        {
            // Takes the smaller of the configured plaintext limit and what the read cipher can fit
            // into the transport's limit after the record header.
            return Math.Min(plaintextLimit, readEpoch.qstevq.wtcisp(transport.yhtwcq() - tomokh.bfpxhg(74)));
        }

        public int yhtwcr()
        {
            return Math.Min(plaintextLimit, writeEpoch.qstevq.wtcisp(transport.yhtwcr() - tomokh.bfpxhg(74)));
        }

        public int yhtwcs(byte[] buf, int off, int len, int waitMillis)
        {
            byte[] record = null;
            for (;;)
            {
                // The buffer is only reallocated when it is too small, so one buffer is reused
                // across discarded records.
                int receiveLimit = Math.Min(len, yhtwcq()) + tomokh.bfpxhg(74);
                if (record == null || record.Length < receiveLimit)
                {
                    record = new byte[receiveLimit];
                }

                try
                {
                    // Expiry is checked before each receive, so an expired retransmit epoch stops
                    // matching late records even if no delivered record has cleared it.
                    if ((retransmit != null) && (tomjql.dtamml() > retransmitExpiry))
                    {
                        retransmit = null;
                        retransmitEpoch = null;
                    }

                    int received = ReceiveRecord(record, tomokh.bfpxhg(0), receiveLimit, waitMillis);
                    // A negative count from the transport is passed straight to the caller; the
                    // loop does not retry it.
                    if (received < tomokh.bfpxhg(0))
                    {
                        return received;
                    }
                    if (received < tomokh.bfpxhg(74))
                    {
                        continue;
                    }
                    int length = tomkjl.aascwn(record, tomokh.bfpxhg(4));
                    // The length field must account exactly for the bytes received; truncated or
                    // padded records are dropped.
                    if (received != length + tomokh.bfpxhg(74))
                    {
                        continue;
                    }
                    byte type = tomkjl.aascwl(record, tomokh.bfpxhg(0));
                    if (type < tomokh.bfpxhg(49) || type - tomokh.bfpxhg(49) > tomokh.bfpxhg(2))
                    {
                        continue;
                    }
                    int epoch = tomkjl.aascwn(record, tomokh.bfpxhg(7));
                    tomkff recordEpoch = null;
                    // Only the current read epoch is accepted, plus the retained retransmit epoch
                    // for records of the handshake content type; records of other epochs are
                    // dropped.
                    if (epoch == readEpoch.qstevr)
                    {
                        recordEpoch = readEpoch;
                    }
                    else if (type == tomokh.bfpxhg(80) && retransmitEpoch != null && epoch == retransmitEpoch.qstevr)
                    {
                        recordEpoch = retransmitEpoch;
                    }
                    if (recordEpoch == null)
                    {
                        continue;
                    }
                    long sequenceNumber = tomkjl.aascwt(record, tomokh.bfpxhg(29));
                    // Sequence numbers already seen in this epoch are dropped, and a number is
                    // recorded only after decryption returns.
                    if (recordEpoch.qstevs.lcoppo(sequenceNumber))
                    {
                        continue;
                    }
                    tomkgj version = tomkjl.aascxc(record, tomokh.bfpxhg(1));
                    if (!version.krujtx)
                    {
                        continue;
                    }
                    if (readVersion != null && !readVersion.gvsfez(version))
                    {
                        continue;
                    }
                    byte[] plaintext = recordEpoch.qstevq.wtcisr(GetMacSequenceNumber(recordEpoch.qstevr, sequenceNumber), type, record, tomokh.bfpxhg(74), received - tomokh.bfpxhg(74));
                    recordEpoch.qstevs.lcoppp(sequenceNumber);
                    if (plaintext.Length > plaintextLimit)
                    {
                        continue;
                    }
                    if (readVersion == null)
                    {
                        readVersion = version;
                    }
                    // Cases are taken by the type's offset from the base content type; only those
                    // that break out of the switch reach the caller, and the rest loop for another
                    // record.
                    switch (type - tomokh.bfpxhg(49))
                    {
                        case 1:
                            // Alerts of any other length are ignored; one at the level compared
                            // here closes the layer as failed and throws with the description,
                            // while description 0 closes it normally.
                            if (plaintext.Length == tomokh.bfpxhg(6))
                            {
                                byte alertLevel = plaintext[tomokh.bfpxhg(0)];
                                byte alertDescription = plaintext[tomokh.bfpxhg(1)];
                                peer.ssbpqp(alertLevel, alertDescription);
                                if (alertLevel == tomokh.bfpxhg(6))
                                {
                                    eyiojt();
                                    throw new tomkie(alertDescription);
                                }
                                if (alertDescription == 0)
                                {
                                    CloseTransport();
                                }
                            }
                            continue;

                        case 3:
                            if (inHandshake)
                            {
                                continue;
                            }
                            break;

                        case 0:
                            // Each byte equal to the signal value switches reading to the staged
                            // epoch, matching the one-byte record that yhtwct sends; if nothing is
                            // staged the record has no effect.
                            for (int i = tomokh.bfpxhg(0); i < plaintext.Length; i += tomokh.bfpxhg(1))
                            {
                                if (tomkjl.aascwl(plaintext, i) == tomokh.bfpxhg(1))
                                {
                                    if (pendingEpoch != null)
                                    {
                                        readEpoch = pendingEpoch;
                                    }
                                }
                            }
                            continue;

                        case 2:
                            // After the handshake these records go to the retransmit handler with
                            // their epoch and are never delivered; during the handshake they reach
                            // the caller.
                            if (!inHandshake)
                            {
                                if (retransmit != null)
                                {
                                    retransmit.teeojg(epoch, plaintext, tomokh.bfpxhg(0), plaintext.Length);
                                }
                                continue;
                            }
                            break;

                        case 4:
                            continue;
                    }
                    // The first record delivered after the handshake clears the retained epoch
                    // before its deadline.
                    if (!inHandshake && retransmit != null)
                    {
                        retransmit = null;
                        retransmitEpoch = null;
                    }
                    Array.Copy(plaintext, tomokh.bfpxhg(0), buf, off, plaintext.Length);
                    return plaintext.Length;
                }
                catch (IOException e)
                {
                    throw e;
                }
            }
        }

        public void yhtwct(byte[] buf, int off, int len)
        {
            byte contentType = (byte)tomokh.bfpxhg(81);
            // During the handshake, or while writing under the retained epoch, payloads go out as
            // the handshake content type rather than the default.
            if (inHandshake || writeEpoch == retransmitEpoch)
            {
                contentType = (byte)tomokh.bfpxhg(80);
                // A payload whose first byte equals tomokh.bfpxhg(49) first gets a one-byte signal
                // record under the old write epoch; writing then moves to the staged epoch, or to
                // the current one when resending, so the payload itself uses the new keys.
                if (tomkjl.aascwl(buf, off) == tomokh.bfpxhg(49))
                {
                    tomkff nextEpoch = null;
                    if (inHandshake)
                    {
                        nextEpoch = pendingEpoch;
                    }
                    else if (writeEpoch == retransmitEpoch)
                    {
                        nextEpoch = currentEpoch;
                    }
                    if (nextEpoch == null)
                    {
                        throw new InvalidOperationException();
                    }
                    byte[] data = new byte[tomokh.bfpxhg(1)];
                    data[tomokh.bfpxhg(0)] = (byte)tomokh.bfpxhg(1);
                    SendRecord((byte)tomokh.bfpxhg(49), data, tomokh.bfpxhg(0), data.Length);
                    writeEpoch = nextEpoch;
                }
            }

            SendRecord(contentType, buf, off, len);
        }

        public void yhtwcu()
        {
            if (!closed)
            {
                // Closing mid-handshake first sends an alert through eyiojv, at the level used for
                // non-fatal alerts.
                if (inHandshake)
                {
                    eyiojv((byte)tomokh.bfpxhg(55), tomokk.bfpxhq("", 63475));
                }
                CloseTransport();
            }
        }

        internal void eyiojt()
        {
            if (!closed)
            {
                // Marking the layer failed makes CloseTransport skip its closing alert.
                failed = tomokh.bfpxhg(1) != 0;
                CloseTransport();
            }
        }

        internal void eyioju(byte alertDescription)
        {
            if (!closed)
            {
                // Errors while sending the fatal alert are swallowed so the transport is still
                // closed.
                try
                {
                    RaiseAlert((byte)tomokh.bfpxhg(6), alertDescription, null, null);
                }
                catch (Exception)
                {
                }
                failed = tomokh.bfpxhg(1) != 0;
                CloseTransport();
            }
        }

        internal void eyiojv(byte alertDescription, string message)
        {
            RaiseAlert((byte)tomokh.bfpxhg(1), alertDescription, message, null);
        }

        private void CloseTransport()
        {
            // The closing alert is skipped for failed layers; any exception from the alert or from
            // closing the transport is swallowed, and the closed flag is set afterwards in every
            // case.
            if (!closed)
            {
                try
                {
                    if (!failed)
                    {
                        eyiojv((byte)tomokh.bfpxhg(0), null);
                    }
                    transport.yhtwcu();
                }
                catch (Exception)
                {
                }
                closed = tomokh.bfpxhg(1) != 0;
            }
        }

        private void RaiseAlert(byte alertLevel, byte alertDescription, String message, Exception cause)
        {
            // The peer is told about the alert before it is sent, even if the send then throws.
            peer.ssbpqo(alertLevel, alertDescription, message, cause);

            byte[] error = new byte[tomokh.bfpxhg(6)];
            error[tomokh.bfpxhg(0)] = alertLevel;
            error[tomokh.bfpxhg(1)] = alertDescription;

            SendRecord((byte)tomokh.bfpxhg(79), error, tomokh.bfpxhg(0), tomokh.bfpxhg(6));
        }

        private int ReceiveRecord(byte[] buf, int off, int len, int waitMillis)
        {
            // Queued bytes take priority over the transport. With at least a header queued, its
            // length field decides how much forms one record; with fewer, the queued bytes are
            // handed back as one short record, which the caller then drops.
            int available = recordQueue.oblgyj;
            if (available > tomokh.bfpxhg(0))
            {
                int length = tomokh.bfpxhg(0);
                if (recordQueue.oblgyj >= tomokh.bfpxhg(74))
                {
                    byte[] lengthBytes = new byte[tomokh.bfpxhg(6)];
                    recordQueue.knhffo(lengthBytes, tomokh.bfpxhg(0), tomokh.bfpxhg(6), tomokh.bfpxhg(4));
                    length = tomkjl.aascwn(lengthBytes, tomokh.bfpxhg(0));
                }
                int taken = Math.Min(recordQueue.oblgyj, tomokh.bfpxhg(74) + length);
                recordQueue.knhffr(buf, off, taken, tomokh.bfpxhg(0));
                return taken;
            }

            int received = transport.yhtwcs(buf, off, len, waitMillis);
            if (received >= tomokh.bfpxhg(74))
            {
                int fragmentLength = tomkjl.aascwn(buf, off + tomokh.bfpxhg(4));
                int recordLength = tomokh.bfpxhg(74) + fragmentLength;
                // Example: a datagram of two headers plus 100 and 50 bytes, whose first length
                // field reads 100, returns one header plus 100 bytes and queues the rest for the
                // next call.
                if (received > recordLength)
                {
                    recordQueue.knhffm(buf, off + recordLength, received - recordLength);
                    received = recordLength;
                }
            }
            return received;
        }

        private static long GetMacSequenceNumber(int epoch, long sequenceNumber)
        {
            // The epoch is masked to its low 32 bits so a negative value cannot sign-extend over
            // the shifted high part; the sequence number fills the low bits.
            return (epoch & 4294967295L) << tomokh.bfpxhg(98) | sequenceNumber;
        }

        private void SendRecord(byte contentType, byte[] buf, int off, int len)
        {
            tomkgj version = writeVersion;
            if (version == null)
            {
                return;
            }

            if (len > plaintextLimit)
            {
                throw new tomkie((byte)tomokh.bfpxhg(125));
            }
            // Only the default content type may be sent empty; every other type needs at least one
            // byte.
            if (len < tomokh.bfpxhg(1) && contentType != tomokh.bfpxhg(81))
            {
                throw new tomkie((byte)tomokh.bfpxhg(125));
            }

            int recordEpoch = writeEpoch.qstevr;
            // Taking the sequence number advances the write epoch, so each record, including
            // signal and alert records, gets a distinct number.
            long sequenceNumber = writeEpoch.xgothp();
            byte[] ciphertext = writeEpoch.qstevq.wtcisq(GetMacSequenceNumber(recordEpoch, sequenceNumber), contentType, buf, off, len);

            // The header is written around the ciphertext at the same offsets the receive loop
            // reads: type, version, epoch, sequence number and length, with the payload after it.
            byte[] record = new byte[ciphertext.Length + tomokh.bfpxhg(74)];
            tomkjl.aascvi(contentType, record, tomokh.bfpxhg(0));
            tomkjl.aascxk(writeVersion, record, tomokh.bfpxhg(1));
            tomkjl.aascvk(recordEpoch, record, tomokh.bfpxhg(7));
            tomkjl.aascvq(sequenceNumber, record, tomokh.bfpxhg(29));
            tomkjl.aascvk(ciphertext.Length, record, tomokh.bfpxhg(4));
            Array.Copy(ciphertext, tomokh.bfpxhg(0), record, tomokh.bfpxhg(74), ciphertext.Length);

            transport.yhtwct(record, tomokh.bfpxhg(0), record.Length);
        }
    }
}
