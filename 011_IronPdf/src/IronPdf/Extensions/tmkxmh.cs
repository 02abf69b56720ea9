/*
 * Sends and receives handshake messages over the record layer rsywnx, numbering outgoing messages
 * with rsywod and expecting incoming ones in order through rsywoe. Sent messages are kept in
 * rsywob and split into header-prefixed fragments no larger than the record layer's send limit.
 * iblhmx replays them when a read fails or throws an IOException. Incoming data goes to iblhmw,
 * and iblhmu takes completed bodies from rsywnz by sequence number. Each message sent, and each
 * returned by iblhmu, passes through iblhmy, which feeds it into the current rsywny.
 */
using System;
using System.Collections;
using System.IO;

using static IronPdf.Extensions.tmless;


namespace IronPdf.Extensions
{
    internal sealed partial class tmkxmh
    {
        private const int rsywnv = 16;
        private const int rsywnw = 12;
        /// <summary>
        /// Record layer that gives the send and receive limits, performs timed reads and carries
        /// outgoing fragments and the retransmit handler.
        /// </summary>
        private readonly tmkxmg rsywnx;
        /// <summary>
        /// Receives every message's header and body through iblhmy; iblhml and iblhmm swap it for
        /// objects derived from it.
        /// </summary>
        private tmkxpd rsywny;
        /// <summary>
        /// Keyed by message sequence number; each tmkxmf value yields the body from xqnpcg once
        /// complete, and null before that.
        /// </summary>
        private IDictionary rsywnz = tmkwvo.arjbqq();
        /// <summary>
        /// Set to null whenever iblhmu completes a message; iblhmq creates a retransmit handler
        /// only while it is non-null.
        /// </summary>
        private IDictionary rsywoa;
        /// <summary>
        /// Messages sent since the direction last switched to sending, kept so iblhmx can send them
        /// again.
        /// </summary>
        private IList rsywob = tmkwvo.arjbqm();
        /// <summary>
        /// Direction flag: iblhmn sets it to the cilcdv(2) value and iblhmp to the cilcdv(0) value,
        /// so each notices the first call after a switch.
        /// </summary>
        private bool rsywoc = cilcdv(2) != 0;
        /// <summary>
        /// Sequence number given to the next outgoing message.
        /// </summary>
        private int rsywod;
        /// <summary>
        /// Sequence number of the next incoming message iblhmu will accept; bodies for later
        /// numbers wait in rsywnz.
        /// </summary>
        private int rsywoe;

        internal tmkxmh(tmkxol context, tmkxmg recordLayer)
        {
            rsywnx = recordLayer;
            rsywny = new tmkxly();
            rsywny.wpfbxa(context);
        }

        internal void iblhml()
        {
            rsywny = rsywny.wpfbxb();
        }

        internal tmkxpd tsytnd { get { return rsywny; } }

        /// <summary>
        /// Returns the rsywny in use and installs the one produced by its wpfbxe, so the caller
        /// keeps the earlier state.
        /// </summary>
        internal tmkxpd iblhmm()
        {
            tmkxpd previous = rsywny;
            rsywny = rsywny.wpfbxe();
            return previous;
        }

        /// <summary>
        /// The first send after a receive starts a new batch by clearing rsywob, so a resend never
        /// repeats messages the peer has already answered.
        /// </summary>
        internal void iblhmn(byte type, byte[] body)
        {
            tmkxqi.grweji(body.Length);
            if (!rsywoc)
            {
                iblhmt();
                rsywoc = cilcdv(2) != 0;
                rsywob.Clear();
            }
            // The number is taken before the counter advances, so the first message gets rsywod's
            // starting value.
            int seq = rsywod;
            rsywod = seq + cilcdv(2);
            tmkxmh.wvujsr message = new tmkxmh.wvujsr(seq, type, body);
            rsywob.Add(message);
            // Fragments go out through iblhmz before iblhmy feeds the whole message into rsywny.
            iblhmz(message);
            iblhmy(message);
        }

        internal byte[] iblhmo(byte expectedType)
        {
            tmkxmh.wvujsr message = iblhmp();
            // A message of any other type raises tmkxpb instead of returning its body.
            return message.wvvyay != expectedType ? throw new tmkxpb((byte)cilcdv(rsywnv)) : message.wvvyaz;
        }

        internal tmkxmh.wvujsr iblhmp()
        {
            // On the first read after sending, the direction flips and iblhmv is called with a
            // new, empty dictionary.
            if (rsywoc)
            {
                rsywoc = cilcdv(0) != 0;
                iblhmv(tmkwvo.arjbqq());
            }
            byte[] buffer = null;
            // The wait starts at cilcdv(2159) and grows through iblhms after each resend. The loop
            // ends only by returning a message or by an exception other than IOException.
            for (int readTimeout = cilcdv(2159); ; )
            {
                try
                {
                    for(;;)
                    {
                        tmkxmh.wvujsr message = iblhmu();
                        if (message != null)
                        {
                            return message;
                        }
                        int receiveLimit = rsywnx.wtwvqe();
                        // The buffer is reused across reads and replaced only when the receive
                        // limit outgrows it.
                        if (buffer == null || buffer.Length < receiveLimit)
                        {
                            buffer = new byte[receiveLimit];
                        }
                        int received = rsywnx.wtwvqg(buffer, cilcdv(0), receiveLimit, readTimeout);
                        // A negative count leaves the inner loop, which falls through to the
                        // resend and longer wait below.
                        if (received < cilcdv(0))
                        {
                            break;
                        }
                        // The data goes to iblhmw with the record layer's uskcar value; a true
                        // result also lengthens the wait, without a resend.
                        if (iblhmw(cilcdv(36), rsywnx.uskcar, buffer, cilcdv(0), received))
                        {
                            readTimeout = iblhms(readTimeout);
                        }
                    }
                } 
                catch (IOException) { }
                // A failed read or an IOException both end here: the saved batch is sent again and
                // the wait grows.
                iblhmx();
                readTimeout = iblhms(readTimeout);
            }
        }

        /// <summary>
        /// If the last action was receiving, a retransmit handler bound to this object goes to the
        /// record layer only while rsywoa is set; otherwise the record layer gets null.
        /// </summary>
        internal void iblhmq()
        {
            tmkxmd retransmit = null;
            if (!rsywoc)
            {
                iblhmt();
            }
            else
            {
                iblhmv(null);
                if (rsywoa != null)
                {
                    retransmit = new tmkxmh.wvujst(this);
                }
            }
            rsywnx.unbvyi(retransmit);
        }

        internal void iblhmr()
        {
            rsywny.yksaem();
        }

        /// <summary>
        /// Multiplies the wait and caps it at cilcdv(3345), so repeated resends approach a fixed
        /// ceiling rather than overflowing.
        /// </summary>
        private int iblhms(int timeout)
        {
            return (int)System.Math.Min(timeout * cilcdv(4), cilcdv(3345));
        }

        private void iblhmt()
        {
            IEnumerator en = rsywnz.Keys.GetEnumerator();
            try
            {
                while (en.MoveNext())
                {
                    int key = (int)en.Current;
                }
            }
            finally 
            { 
                if (en is IDisposable) 
                ((IDisposable)en).Dispose(); 
            }
        }

        /// <summary>
        /// Returns only the message numbered rsywoe and only once its tmkxmf has the whole body; a
        /// complete later message waits until every earlier one has been returned.
        /// </summary>
        private tmkxmh.wvujsr iblhmu()
        {
            tmkxmf next = (tmkxmf)rsywnz[rsywoe];
            if (next != null)
            {
                byte[] body = next.xqnpcg();
                if (body != null)
                {
                    rsywoa = null;
                    int seq = rsywoe;
                    rsywoe = seq + cilcdv(2);
                    return iblhmy(new tmkxmh.wvujsr(seq, next.lfcxym, body));
                }
            }
            return null;
        }

        /// <summary>
        /// Calls unbvyj on the record layer first, then sends the saved messages again through
        /// iblhmz, which fragments them afresh under the current send limit.
        /// </summary>
        private void iblhmx()
        {
            tmkxmg recordLayer = rsywnx;
            recordLayer.unbvyj();
            for (int i = cilcdv(0); i < rsywob.Count; i += cilcdv(2))
            {
                iblhmz((tmkxmh.wvujsr)rsywob[i]);
            }
        }

        /// <summary>
        /// A message of type 0 is returned without touching rsywny.
        /// </summary>
        private tmkxmh.wvujsr iblhmy(tmkxmh.wvujsr message)
        {
            if (message.wvvyay != 0)
            {
                byte[] body = message.wvvyaz;
                // The header describes the message as one unfragmented piece: fragment offset 0
                // and fragment length equal to the body length, however it was split on the wire.
                byte[] header = new byte[cilcdv(72)];
                tmkxqi.grwekc(message.wvvyay, header, cilcdv(0));
                tmkxqi.grwekg(body.Length, header, cilcdv(2));
                tmkxqi.grweke(message.wvvyax, header, cilcdv(1));
                tmkxqi.grwekg(cilcdv(0), header, cilcdv(33));
                tmkxqi.grwekg(body.Length, header, cilcdv(32));
                rsywny.xfcwvs(header, cilcdv(0), header.Length);
                rsywny.xfcwvs(body, cilcdv(0), body.Length);
            }
            return message;
        }

        /// <summary>
        /// Splits the body into slices of at most the send limit minus the header size. For
        /// example, a 2500-byte body with room for 1000 bytes gives fragments at offsets 0, 1000
        /// and 2000 with lengths 1000, 1000 and 500.
        /// </summary>
        private void iblhmz(tmkxmh.wvujsr message)
        {
            int fragmentLimit = rsywnx.wtwvqf() - cilcdv(72);
            // Too little room for a header and a minimum fragment raises tmkxpb rather than
            // looping forever.
            if (fragmentLimit < cilcdv(2))
            {
                throw new tmkxpb((byte)cilcdv(125));
            }
            int length = message.wvvyaz.Length;
            // The test comes after the first pass, so an empty body still sends one zero-length
            // fragment.
            for (int offset = cilcdv(0); ; )
            {
                int fragmentLength = System.Math.Min(length - offset, fragmentLimit);
                iblhna(message, offset, fragmentLength);
                offset += fragmentLength;
                if ((offset) >= (length)) { break; }
            }
        }

        /// <summary>
        /// Writes the header fields in the same order as iblhmy, using the slice's real offset and
        /// length, then the slice itself, and hands the buffer to bhbmrh together with the record
        /// layer.
        /// </summary>
        private void iblhna(tmkxmh.wvujsr message, int offset, int length)
        {
            tmkxmh.wvujss buffer = new tmkxmh.wvujss(cilcdv(72) + length);
            tmkxqi.grwekb(message.wvvyay, buffer);
            tmkxqi.grwekf(message.wvvyaz.Length, buffer);
            tmkxqi.grwekd(message.wvvyax, buffer);
            tmkxqi.grwekf(offset, buffer);
            tmkxqi.grwekf(length, buffer);
            buffer.Write(message.wvvyaz, offset, length);
            buffer.bhbmrh(rsywnx);
        }

        /// <summary>
        /// Returns the cilcdv(0) result as soon as any tmkxmf in the flight has no complete body
        /// yet, and the cilcdv(2) result otherwise, including for an empty flight.
        /// </summary>
        private static bool iblhnb(IDictionary flight)
        {
            IEnumerator en = flight.Values.GetEnumerator();
            try { 
                while (en.MoveNext()) {
                    if (((tmkxmf)en.Current).xqnpcg() == null) {
                        return cilcdv(0) != 0;
                    }
                }
            }
            finally 
            { 
                if (en is IDisposable) 
                ((IDisposable)en).Dispose(); 
            }
            return cilcdv(2) != 0;
        }

        /// <summary>
        /// Calls xqnpci on every tmkxmf in the flight.
        /// </summary>
        private static void iblhnc(IDictionary flight)
        {
            IEnumerator en = flight.Values.GetEnumerator();
            try
            {
                while (en.MoveNext())
                {
                    tmkxmf reassembler = (tmkxmf)en.Current;
                    reassembler.xqnpci();
                }
            }
            finally 
            {
                if (en is IDisposable) 
                ((IDisposable)en).Dispose(); 
            }
        }

        /// <summary>
        /// Immutable sequence number, type and body of one handshake message, used for both sent
        /// and received messages.
        /// </summary>
        internal class wvujsr
        {
            private readonly int messageSeq;
            private readonly byte messageType;
            private readonly byte[] messageBody;

            internal wvujsr(int seq, byte type, byte[] body)
            {
                messageSeq = seq;
                messageType = type;
                messageBody = body;
            }


            public  int wvvyax { get { return messageSeq; } }

            public  byte wvvyay { get { return messageType; } }

            public  byte[] wvvyaz { get { return messageBody; } }
        }

        internal partial class wvujss : MemoryStream
        {
            internal wvujss(int capacity) : base(capacity)
            {
            }

            internal static int bhbmri(int state)
            {
                switch (state)
                {
                    case 111: 
                        return unchecked(-(-354180781 ^ -354180780)) << 1;
                    case 112: 
                        return unchecked(-(-408709625 ^ 29057707)) ^ -434572128;
                    case 114: 
                        return unchecked(-(-(794920984 >> 3) - -99365134));
                    case 121: 
                        return ~unchecked(~-1056662325 + -361455745 - 695206570);
                    case 123: 
                        return unchecked(-~(~-293163591 + -293163604));
                    case 124: 
                        return ~(unchecked(570611017 + -570609097) >> 4) << 1;
                    case 126: 
                        return unchecked(-(-(1567860032) - -544678622 + 384058703) + -639122950);
                    case 129: 
                        return ~unchecked((~927826961 ^ -99829019) + -263741038) ^ 587620973;
                    case 131: 
                        return ~unchecked(-((1051677104 ^ 637553439) + -414129069));
                    case 135: 
                        return unchecked(-(30));
                    case 136: 
                        return unchecked(~(-(-307380754) ^ 407490589) - -169578770);
                    default: 
                        return unchecked((-89233169 ^ -327633954) - -103878189) ^ -487057759;
                }
            }
        }

        /// <summary>
        /// Retransmit handler passed to the record layer: data it receives goes back into iblhmw of
        /// the owning object, marked with cilcdv(0) instead of the cilcdv(36) used for normal
        /// reads.
        /// </summary>
        internal class wvujst : tmkxmd
        {
            private readonly tmkxmh owner;

            internal wvujst(tmkxmh handshake)
            {
                owner = handshake;
            }

            public void xstswf(int epoch, byte[] buffer, int offset, int length)
            {
                owner.iblhmw(cilcdv(0), epoch, buffer, offset, length);
            }
        }
    }
}
