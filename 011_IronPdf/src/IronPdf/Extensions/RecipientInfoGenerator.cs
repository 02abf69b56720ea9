/*
 * Builds lvmspq recipient records that pair the recipient's krrhkm id with a key wrapped by
 * keyWrapper from the recipient's yxflwl. The password and lvmqlz overloads turn their input into
 * bytes, run them through the optional transformer, and write them through the recipient's stream
 * to get the encrypted data. The lvmslg overload takes its data from lvmqrd.nndmtp instead. Write
 * and key-wrap failures surface as lvmrvn with the underlying message appended.
 */
using System;

namespace IronPdf.Extensions
{
    class RecipientInfoGenerator
    {
        private readonly lvmrbd keyWrapper;
        private readonly lvmras recipient;
        private readonly lvmrvr transformer;

        /// <summary>
        /// Leaves transformer null, so Transform passes bytes through unchanged.
        /// </summary>
        public RecipientInfoGenerator(lvmrbd keyWrapper, lvmras recipient)
            : this(keyWrapper, recipient, null)
        {
        }

        public RecipientInfoGenerator(lvmrbd keyWrapper, lvmras recipient, lvmrvr transformer)
        {
            this.keyWrapper = keyWrapper;
            this.recipient = recipient;
            this.transformer = transformer;
        }

        public lvmspq Generate(Char[] password)
        {
            byte[] bytes = lvmqnj.pdipuq(password);
            return Generate(Transform(bytes));
        }

        public lvmspq Generate(lvmqlz source)
        {
            try
            {
                // Only IOException is wrapped here; other exceptions, including lvmrvn from the
                // inner Generate, pass through as they are.
                return Generate(Transform(source.spatnh()));
            }
            catch (System.IO.IOException ex)
            {
                throw new lvmrvn(lvmxri.dykfqh(135597) + ex.Message, ex);
            }
        }

        public lvmspq Generate(lvmslg source)
        {
            var ess = new lvmqrd(source);
            lvmsgp contentType = source.iycqhe;
            lvmsgp recipientId = (lvmsgp)this.recipient.krrhkm;
            lvmsdc attributes = null;

            try
            {
                lvmqrc res = ess.nndmtp(this.recipient);
                // yxflwl must be an lvmrlu. Its uyglrs bytes are wrapped and read out through
                // rbbrkq, and any failure, a bad cast included, becomes lvmrvn.
                lvmseh encryptedKey = new lvmseh(this.keyWrapper.vpmorc(((lvmrlu)this.recipient.yxflwl).uyglrs()).rbbrkq());
                lvmsgp keyAlgorithm = (lvmsgp)this.keyWrapper.siwbfp;
                // Unlike the byte path, this path takes contentType from the source; attributes
                // stays null in both.
                return new lvmspq(contentType, recipientId, encryptedKey, keyAlgorithm, attributes, new lvmseh(res.auea()));
            }
            catch (System.Exception e)
            {
                throw new lvmrvn(lvmxri.dykfqh(135601) + e.Message, e);
            }
        }

        private lvmspq Generate(byte[] data)
        {
            // Everything written to the recipient's stream lands in outputStream, whose bytes
            // become the encryptedData field.
            lvmqoe outputStream = new lvmqoe();

            System.IO.Stream output = this.recipient.jdxbhu(outputStream).omwgcd;
            try
            {
                output.Write(data, 0, data.Length);
                // The recipient stream is closed before outputStream.ToArray reads the bytes
                // below.
                output.Close();
            }
            catch (System.IO.IOException e)
            {
                throw new lvmrvn(lvmxri.dykfqh(135555) + e.Message, e);
            }

            // contentType is left null in this path.
            lvmsgp contentType = null;
            lvmsgp recipientId = (lvmsgp)this.recipient.krrhkm;
            lvmseh encryptedKey;

            try
            {
                encryptedKey = new lvmseh(this.keyWrapper.vpmorc(((lvmrlu)this.recipient.yxflwl).uyglrs()).rbbrkq());
            }
            catch (System.Exception e)
            {
                throw new lvmrvn(lvmxri.dykfqh(135785) + e.Message, e);
            }

            lvmsgp keyAlgorithm = (lvmsgp)this.keyWrapper.siwbfp;
            lvmsdc attributes = null;
            lvmseh encryptedData = new lvmseh(outputStream.ToArray());
            return new lvmspq(contentType, recipientId, encryptedKey, keyAlgorithm, attributes, encryptedData);
        }

        private byte[] Transform(byte[] data)
        {
            // Without a transformer the same array is returned, not a copy.
            return this.transformer == null ? data : this.transformer.crnjjs(data);
        }
    }
}
