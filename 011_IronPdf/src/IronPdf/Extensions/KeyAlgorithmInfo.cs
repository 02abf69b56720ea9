/*
 * Holds either a key with its algorithm name and identifier, or a source object, plus an optional
 * encoded form. The source constructor leaves the key, name and identifier null. The identifier
 * constructor takes its name from the identifier's ToString. The name constructor builds the
 * identifier from the name. Every constructor ends in SetEncoded, and ToString prints different
 * fields depending on whether a key is set.
 */
using System;

namespace IronPdf.Extensions
{
    internal class KeyAlgorithmInfo
    {
        private readonly dtthzj key;
        private readonly string algorithmName;
        private readonly dttjik algorithmOid;
        private readonly dtthlh source;

        private byte[] encoded;
        private dttjhd encodedObject;

        public KeyAlgorithmInfo(
            dtthlh source,
            byte[] encoded)
        {
            // Only the source is checked here, and encoded may be null.
            if (source == null)
                throw new System.ArgumentNullException(dttmlo.bbcvlm("", 57537));

            this.source = source;
            SetEncoded(encoded);
        }
        public KeyAlgorithmInfo(
            dttjik algorithmOid,
            dtthzj key,
            byte[] encoded)
        {
            if (algorithmOid == null)
                throw new System.ArgumentNullException(dttmlo.bbcvlm("", 63382));
            if (key == null)
                throw new System.ArgumentNullException(dttmlo.bbcvlm("", 62770));

            this.algorithmOid = algorithmOid;
            algorithmName = algorithmOid.ToString();
            this.key = key;

            SetEncoded(encoded);
        }

        public KeyAlgorithmInfo(
            string algorithmName,
            dtthzj key,
            byte[] encoded)
        {
            if (algorithmName == null)
                throw new System.ArgumentNullException(dttmlo.bbcvlm("", 58795));
            if (key == null)
                throw new System.ArgumentNullException(dttmlo.bbcvlm("", 63591));
            // An empty name is rejected after the null checks and before a dttjik is built from
            // it.
            if (algorithmName.Length == 0)
                throw new System.ArgumentException(dttmlo.bbcvlm("", 63314));

            algorithmOid = new dttjik(algorithmName);

            this.algorithmName = algorithmName;
            // Key-based instances never have a source.
            source = null;
            this.key = key;

            SetEncoded(encoded);
        }


        public dtthlh Source
        {
            get { return source; }
        }

        public dttjik AlgorithmOid
        {
            get { return algorithmOid; }
        }

        public string AlgorithmName
        {
            get { return algorithmName; }
        }

        public dtthzj Key
        {
            get { return key; }
        }

        /// <summary>
        /// A null array leaves both encoded and encodedObject null. Otherwise the stored bytes are
        /// a clone, so later changes to the caller's array do not change them, and the same bytes
        /// are parsed once into encodedObject.
        /// </summary>
        private void SetEncoded(byte[] data)
        {
            if (data != null)
            {
                encoded = (byte[])data.Clone();
                encodedObject = dttjhd.spctqt(dttjcj.tdopkt(data));
            }
        }

        public byte[] Encoded
        {
            // The stored array goes through dtthmk.adio and may be null when no encoding was
            // given.
            get { return dtthmk.adio(encoded); }
        }

        public override string ToString()
        {
            System.Text.StringBuilder builder;
            string newLine = dtthmq.uugsej;

            builder = new System.Text.StringBuilder();
            // The key is null only for instances built from a source, so these print the source
            // instead of the key and name.
            if (key != null)
            {
                builder.Append(dttmlo.bbcvlm("", 61640)).Append((object) key).Append(newLine);
                builder.Append(dttmlo.bbcvlm("", 60478)).Append(algorithmName).Append(newLine);
            }
            else
            {
                builder.Append(dttmlo.bbcvlm("", 62592)).Append((object)Source).Append(newLine);
            }
            if (encodedObject != null)
            {
                builder.Append(dttmlo.bbcvlm("", 59239)).Append((object) encodedObject).Append(newLine);
            }
            return builder.ToString();
        }
    }
}
