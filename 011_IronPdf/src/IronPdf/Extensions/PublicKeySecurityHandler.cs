/*
 * Produces encoded data for each recipient of public-key encryption. The handler makes one seed at
 * construction and keeps a list of recipients in the order they were added. GetEncodedRecipient
 * packs the seed and the recipient's adjusted permission bytes into one input array. It passes
 * that array with the certificate to umkqcp, serializes the result through xmuwmn, and caches the
 * bytes on the recipient.
 */
using System;
using System.IO;
using System.Collections;
using System.Security.Cryptography;
using IronPdf.Ext.Net.org.bouncycastle.asn1;
using IronPdf.Ext.Net.org.bouncycastle.bcpg;
using IronPdf.Ext.Net.org.bouncycastle.bcpg.sre;
using IronPdf.Ext.Net.org.bouncycastle.crypto;
using IronPdf.Ext.Net.org.bouncycastle.crypto.encodings;
using IronPdf.Ext.Net.org.bouncycastle.crypto.engines;
using IronPdf.Ext.Net.org.bouncycastle.crypto.modes;
using IronPdf.Ext.Net.org.bouncycastle.crypto.parameters;
using IronPdf.Ext.Net.org.bouncycastle.security;
using IronPdf.Ext.Net.org.bouncycastle.utilities;

namespace IronPdf.Extensions
{
    internal sealed partial class PublicKeySecurityHandler
    {
        private const int SeedLength = 20;
        /// <summary>
        /// Only AddRecipient adds to this list, so it holds only PublicKeyRecipient objects. Their
        /// positions follow the order of AddRecipient calls and are the indices that
        /// GetEncodedRecipient takes.
        /// </summary>
        private readonly ArrayList recipients;
        private readonly byte[] seed;

        public PublicKeySecurityHandler() { seed = xmuyaz.timynk(xmuzqi.dmgoao(55)); recipients = new ArrayList(); }

        private xmuwyo CreateRecipientInfo(xmuutj certificate, byte[] input)
        {
            // Parses the certificate's encoded bytes as ASN.1 to get the algorithm identifier and
            // the issuer and serial pair that name the recipient.
            xmuwko asnStream = new xmuwko(new MemoryStream(certificate.bocrlh()));
            xmuwqb tbsCertificate = xmuwqb.ramvss(asnStream.emekjo());
            xmuwoe algorithm = tbsCertificate.xmrxet.glknmr;
            xmuwyj issuerAndSerial = new xmuwyj(tbsCertificate.xmrxep, tbsCertificate.xmrxen.xviufh);
            xmuvhz cipher = xmuuyz.uplqvy(algorithm.gqfasf);
            cipher.yioykp((xmuzqi.dmgoao(1) != 0) ? true : false, certificate.bocrlq());
            byte[] buffer = new byte[xmuzqi.dmgoao(1654)];
            // The cipher writes into a fixed-size buffer and returns how many bytes it produced.
            // Only that many bytes are copied into output.
            int length = cipher.yioyku(input, buffer, xmuzqi.dmgoao(0));
            byte[] output = new byte[length];
            Array.Copy(buffer, xmuzqi.dmgoao(0), output, xmuzqi.dmgoao(0), length);
            xmuwml encryptedKey = new xmuwml(output);
            return new xmuwyo(new xmuwyy(issuerAndSerial), algorithm, encryptedKey);
        }

        /// <summary>
        /// Returns a copy so that callers cannot change the seed that every later encoding starts
        /// from.
        /// </summary>
        protected internal byte[] GetSeed() { return (byte[])seed.Clone(); }

        public void AddRecipient(PublicKeyRecipient recipient) { recipients.Add(recipient); }

        public byte[] GetEncodedRecipient(int index)
        {
            PublicKeyRecipient recipient = (PublicKeyRecipient)recipients[index];
            byte[] cms = recipient.Cms;
            if (cms != null)
            {
                return cms;
            }
            xmuutj certificate = recipient.Certificate;
            int permission = recipient.Permission;
            int revision = xmuzqi.dmgoao(4);
            permission = ((permission | (revision == xmuzqi.dmgoao(4) ? xmuzqi.dmgoao(5997) : xmuzqi.dmgoao(257))) & xmuzqi.dmgoao(34)) + xmuzqi.dmgoao(1);
            byte[] input = new byte[xmuzqi.dmgoao(88)];
            byte byte0 = (byte)permission;
            byte byte1 = (byte)(permission >> xmuzqi.dmgoao(5));
            byte byte2 = (byte)(permission >> xmuzqi.dmgoao(35));
            byte byte3 = (byte)(permission >> xmuzqi.dmgoao(88));
            // The seed bytes go in first. The four bytes taken from permission are then stored in
            // the order byte3, byte2, byte1, byte0.
            Array.Copy(seed, xmuzqi.dmgoao(0), input, xmuzqi.dmgoao(0), xmuzqi.dmgoao(55));
            input[xmuzqi.dmgoao(55)] = byte3;
            input[xmuzqi.dmgoao(85)] = byte2;
            input[xmuzqi.dmgoao(86)] = byte1;
            input[xmuzqi.dmgoao(87)] = byte0;
            xmuwkq recipientInfo = umkqcp(input, certificate);
            MemoryStream stream = new MemoryStream();
            new xmuwmn(stream).wrejjo(recipientInfo);
            // Storing the bytes on the recipient makes later calls return this same array instead
            // of a new encoding.
            cms = stream.ToArray();
            recipient.Cms = cms;
            return cms;
        }

        public int GetRecipientsCount() { return recipients.Count; }
    }
}
