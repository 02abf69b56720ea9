/*
 * Collects recipients and turns each one into an encoded, encrypted envelope that carries a shared
 * seed plus that recipient's permission flags. The seed is made once in the constructor and reused
 * for every recipient. bwlrbc builds the payload, CreateEnvelopedData encrypts it under a fresh
 * content key, and ComputeRecipientInfo encrypts that key with the recipient's certificate.
 * Results are cached on the tmkzxs, so each recipient is encrypted at most once.
 */
namespace IronPdf.Extensions
{
    internal sealed class tmkzxt
    {
        /// <summary>
        /// Holds tmkzxs items in the order bwlrbb adds them; bwlrbc looks them up by index.
        /// </summary>
        private readonly System.Collections.ArrayList recipients;

        private readonly byte[] seed;

        public tmkzxt() : base()
        {
            seed = tmlaba.cbcuir(tmless.cilcdv(46));
            recipients = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Reads the certificate's encoded bytes back into a structure to get its issuer, serial
        /// and key algorithm, then encrypts the content key using the key parameters from irlpso.
        /// </summary>
        private tmkyzk ComputeRecipientInfo(tmkwuf certificate,
            byte[]                   key)
        {
            tmkylk certificateReader = new tmkylk((System.IO.Stream)new System.IO.MemoryStream(certificate.irlpsf()));

            tmkyqx certificateInfo = tmkyqx.xtgpqs(certificateReader.kisebg());

            tmkypa algorithm = certificateInfo.ndugno.hdoqgx;

            tmkyzf issuerAndSerial = new tmkyzf(certificateInfo.ndugnk, certificateInfo.ndugni.ovewoh);

            tmkxiv cipher = tmkwzv.jnhlhd(algorithm.lyyqsy);

            cipher.yefqbx(tmless.cilcdv(2) != 0, certificate.irlpso());

            byte[] buffer = new byte[tmless.cilcdv(2088)];

            // The cipher fills only the first length bytes of the fixed buffer, so just those
            // bytes are copied out below.
            int length = cipher.yefqcc(key, buffer, tmless.cilcdv(0));

            byte[] encryptedKey = new byte[length];
            System.Array.Copy((System.Array)buffer, tmless.cilcdv(0), (System.Array)encryptedKey, tmless.cilcdv(0), length);

            tmkynh encryptedKeyString = new tmkynh(encryptedKey);

            return new tmkyzk(new tmkyzu(issuerAndSerial), algorithm, (tmkyln)encryptedKeyString);
        }

        /// <summary>
        /// Encrypts data with a new key and IV under the algorithm named by the OID string, stores
        /// the IV in the algorithm parameters, and wraps the ciphertext with a single recipient
        /// entry.
        /// </summary>
        private tmkylm CreateEnvelopedData(byte[] data,
            tmkwuf certificate)
        {
            string algorithmId = tmlesr.cilcds(509441);

            byte[] buffer = new byte[tmless.cilcdv(45)];

            tmkyng algorithmOid = new tmkyng(algorithmId);

            // A new key on each call gives each envelope its own content key.
            byte[] key = tmlaba.cbcuir(tmless.cilcdv(36));

            tmkxiv cipher = tmkwzv.jnhlhd(algorithmOid);

            tmkxua keyParameter = new tmkxua(key);

            // The IV length comes from the cipher's own size query.
            byte[] iv = tmlaba.cbcuir(cipher.tixihi());

            tmkxui parameters = new tmkxui((tmkxiz)keyParameter, iv);

            cipher.yefqbx(tmless.cilcdv(2) != 0, parameters);

            int length = cipher.yefqcc(data, buffer, tmless.cilcdv(0));

            byte[] encrypted = new byte[length];

            System.Array.Copy((System.Array)buffer, tmless.cilcdv(0), (System.Array)encrypted, tmless.cilcdv(0), length);

            tmkynh encryptedContent = new tmkynh(encrypted);

            tmkyno recipientInfos = new tmkyno((tmkylh)new tmkyzv(ComputeRecipientInfo(certificate, key)));

            tmkyli parameterVector = new tmkyli(System.Array.Empty<tmkylh>());

            tmkylh[] versionEntry = new tmkylh[tmless.cilcdv(2)];

            versionEntry[tmless.cilcdv(0)] = new tmkynd(tmless.cilcdv(61));

            parameterVector.xgfnee(versionEntry);

            tmkylh[] ivEntry = new tmkylh[tmless.cilcdv(2)];

            ivEntry[tmless.cilcdv(0)] = new tmkynh(iv);

            parameterVector.xgfnee(ivEntry);

            tmkynl parameterSequence = new tmkynl(parameterVector);

            tmkypa algorithm = new tmkypa(algorithmOid, (tmkylh)parameterSequence);

            tmkyyz contentInfo = new tmkyyz(tmkytq.teylxs, algorithm, (tmkyln)encryptedContent);

            tmkyzc envelopedData = new tmkyzc((tmkyzn)null, (tmkyls)recipientInfos, contentInfo, (tmkyls)null);

            return new tmkyyx(tmkytq.teylxu, (tmkylh)envelopedData).yymext();
        }
        /// <summary>
        /// Returns a copy so callers cannot change the seed that every envelope shares.
        /// </summary>
        protected internal byte[] bwlrba()
        {
            return (byte[])seed.Clone();
        }

        public void bwlrbb(tmkzxs recipient)
        {
            recipients.Add((object)recipient);
        }

        public byte[] bwlrbc(int index)
        {
            // ArrayList throws for any index outside 0 to bwlrbe() - 1.
            tmkzxs recipient = (tmkzxs)recipients[index];

            byte[] encoded = recipient.sdstcr;

            if (encoded != null)
            {
                return encoded;
            }

            tmkwuf certificate = recipient.sdstcs;

            int revision = tmless.cilcdv(5);

            int mask = revision == tmless.cilcdv(5) ? tmless.cilcdv(4836) : tmless.cilcdv(578);

            int permissions = recipient.sdstct;

            // Permission bits are merged with the revision mask, then limited by the AND below
            // before an offset is added.
            int flags = permissions | mask;

            flags &= tmless.cilcdv(35);

            int value = flags + tmless.cilcdv(2);

            byte[] data = new byte[tmless.cilcdv(81)];

            byte lowest = (byte)value;

            byte low = (byte)(value >> tmless.cilcdv(7));

            byte high = (byte)(value >> tmless.cilcdv(36));

            byte highest = (byte)(value >> tmless.cilcdv(81));

            // The seed goes first; four bytes taken from value are written after it at fixed
            // positions.
            System.Array.Copy((System.Array)seed, tmless.cilcdv(0), (System.Array)data, tmless.cilcdv(0), tmless.cilcdv(46));

            data[tmless.cilcdv(46)] = highest;

            data[tmless.cilcdv(78)] = high;

            data[tmless.cilcdv(79)] = low;

            data[tmless.cilcdv(80)] = lowest;

            tmkylm envelope = CreateEnvelopedData(data, certificate);

            System.IO.MemoryStream stream = new System.IO.MemoryStream();

            new tmkynj(stream).uvglys(envelope);

            encoded = stream.ToArray();

            // Because of this cache, later calls return the same bytes instead of a new envelope
            // with a different key.
            recipient.sdstcr = encoded;

            return encoded;
        }

        public int bwlrbe()
        {
            return recipients.Count;
        }
    }
}
