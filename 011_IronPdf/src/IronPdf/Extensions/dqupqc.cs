/*
 * Holds a key pair as text strings alongside a dqupqf provider built from parsed key parameters,
 * and uses them to sign, verify, export and serialize. The provider is created by a constructor or
 * the static factory, and replaced when a public key is read from binary. The key strings are set
 * by the factory, by Base64 import or by asking the provider for a new pair. Signing needs the
 * private key text and verifying needs the public key text. Export and binary or XML writing read
 * the public key text, and the persist flag decides whether serialization writes it at all.
 */
using System;
using System.IO;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed partial class dqupqc : dquprq, dqupra, dquprr, dquprp
    {
        /// <summary>
        /// Key text exactly as supplied or produced by the provider; null or empty means no public
        /// key.
        /// </summary>
        private string publicKey;
        private string privateKey;
        /// <summary>
        /// Holds the parsed key parameters; its oabewv.yxmbiv gives the algorithm and it does the
        /// actual signing and key encoding.
        /// </summary>
        private dqupqf provider;
        /// <summary>
        /// When false, binary serialization writes an empty string and XML serialization writes
        /// nothing.
        /// </summary>
        private bool persistKey;

        /// <summary>公開鍵と秘密鍵の文字列から新しいインスタンスを作成します。</summary>
        /// <param name="publicKeyText">公開鍵の文字列</param>
        /// <param name="privateKeyText">秘密鍵の文字列</param>
        /// <exception cref="T:System.ArgumentException">両方の鍵が空の場合、または鍵のアルゴリズムが一致しない場合。</exception>
        public static dqupqc yeqnxh(string publicKeyText, string privateKeyText = null)
        {
            // Together with the next check, this rejects any call with no usable key text. For
            // example, (null, null) fails here, and ("", "") passes here but fails the next check.
            if (String.IsNullOrEmpty(publicKeyText) && (privateKeyText == null))
            {
                throw new System.ArgumentException();
            }
            if (String.IsNullOrEmpty(publicKeyText) && String.IsNullOrEmpty(privateKeyText))
            {
                throw new System.ArgumentException();
            }
            var reader = new dqupuy();
            dquppu publicParameters = null;
            if (!String.IsNullOrEmpty(publicKeyText))
            {
                // Each key text is decoded by dqupuy.qqwldd, then parsed as a public key (vmhyrj)
                // or a private key (vmhyrk).
                publicParameters = dquppv.vmhyrj(reader.qqwldd(publicKeyText));
            }
            dquppu privateParameters = null;
            if (!String.IsNullOrEmpty(privateKeyText))
            {
                privateParameters = dquppv.vmhyrk(reader.qqwldd(privateKeyText));
            }
            if ((privateParameters != null) && (publicParameters != null))
            {
                // Both keys must report the same algorithm, so a public key is never paired with a
                // private key of another algorithm.
                if (privateParameters.yxmbiv != publicParameters.yxmbiv)
                {
                    throw new System.ArgumentException();
                }
            }
            // The provider is built from the private parameters when they exist and from the
            // public ones otherwise. The original texts are kept unchanged for later export and
            // signing.
            return new dqupqc(privateParameters ?? publicParameters)
            {
                vauhad = publicKeyText,
                vauhae = privateKeyText
            };
        }

        /// <summary>鍵のアルゴリズム</summary>
        public dqupqb vauhac
        {
            get
            {
                return provider.oabewv.yxmbiv;
            }
        }

        /// <summary>公開鍵の文字列です。</summary>
        public string vauhad
        {
            get
            {
                return publicKey;
            }
            internal set
            {
                publicKey = value;
            }
        }

        /// <summary>秘密鍵の文字列です。</summary>
        public string vauhae
        {
            get
            {
                return privateKey;
            }
            internal set
            {
                privateKey = value;
            }
        }

        /// <summary>シリアライズ時に公開鍵を書き出すかどうか。</summary>
        public bool vauhag
        {
            get
            {
                return persistKey;
            }
            set
            {
                persistKey = value;
            }
        }

        /// <summary>鍵プロバイダが存在するかどうかを判定します。</summary>
        public bool vauhah
        {
            get
            {
                return this.provider != null;
            }
        }

        int dquprp.vauhai
        {
            get
            {
                var current = this.provider;
                // An instance with no provider reports 0. Each known algorithm maps to a value
                // from dquyjj.rdaihh, and any other algorithm yields -1.
                if (current == null)
                {
                    return 0;
                }
                var algorithm = provider.oabewv.yxmbiv;
                switch (algorithm)
                {
                    case dqupqb.vgguis:
                        {
                            return dquyjj.rdaihh(156);
                        }

                    case dqupqb.vgguit:
                        {
                            return dquyjj.rdaihh(1189);
                        }

                    case dqupqb.vgguiu:
                        {
                            return dquyjj.rdaihh(16);
                        }

                    case dqupqb.vgguiv:
                        {
                            return dquyjj.rdaihh(1271);
                        }

                    case dqupqb.vgguiw:
                        {
                            return dquyjj.rdaihh(1272);
                        }

                    default:
                        {
                            return -1;
                        }
                }
            }
        }

        /// <summary>公開鍵があるかどうか。</summary>
        public bool vauhaj
        {
            get
            {
                // False for both null and empty text, matching what EnsurePublicKey rejects.
                return !String.IsNullOrEmpty(vauhad);
            }
        }

        /// <summary>秘密鍵があるかどうか。</summary>
        public bool vauhak
        {
            get
            {
                return !String.IsNullOrEmpty(vauhae);
            }
        }

        internal dqupqf vauhaf
        {
            get
            {
                return this.provider;
            }
        }

        /// <summary>既定のアルゴリズムでインスタンスを初期化します。</summary>
        public dqupqc()
            : this(default(dqupqb))
        {
        }

        /// <summary>指定したアルゴリズムを使用してインスタンスを初期化します。</summary>
        /// <param name="algorithm">鍵が使われるアルゴリズム</param>
        public dqupqc(dqupqb algorithm)
        {
            // Only the provider is created here; the key strings stay null until yeqnxk, yeqnxj or
            // a deserialization fills them.
            this.provider = new dqupqf(dquppv.vmhyri(algorithm));
            this.vauhag = true;
        }

        /// <summary>
        /// Used only by the factory, which sets the key strings right after this runs.
        /// </summary>
        private dqupqc(dquppu parameters)
        {
            this.provider = new dqupqf(parameters);
            this.vauhag = true;
        }

        /// <summary>鍵を Base64 文字列として書き出します。</summary>
        /// <returns>鍵の Base64 文字列。</returns>
        /// <param name="publicOnly">true の場合は公開鍵のみ。false の場合は秘密鍵も含めます。</param>
        public string yeqnxi(bool publicOnly)
        {
            var keys = default(dqupqe);
            // The public key is required even when the private key is requested too, so a
            // private-only instance cannot be exported.
            EnsurePublicKey();
            keys.jthovj = this.vauhad;
            if (!publicOnly)
            {
                EnsurePrivateKey();
                keys.jthovk = this.vauhae;
            }
            // When publicOnly is true, the jthovk field keeps its default value and only the
            // public key is encoded.
            return Convert.ToBase64String(this.provider.jppxsh(keys));
        }

        /// <summary>Base64 文字列から鍵を読み込みます。</summary>
        /// <param name="keyText">鍵の Base64 文字列</param>
        public void yeqnxj(string keyText)
        {
            if (keyText == null)
            {
                throw new System.ArgumentNullException();
            }
            // Any failure, whether bad Base64 or a provider parse error, surfaces as
            // InvalidOperationException. Both fields are assigned only after parsing succeeds, so
            // a failed import keeps the previous keys.
            try
            {
                var data = Convert.FromBase64String(keyText);
                dqupqe keys;
                keys = this.provider.jppxsi(data);
                // The provider itself is not replaced here, unlike LoadPublicKey.
                this.privateKey = keys.jthovk;
                this.publicKey = keys.jthovj;
            }
            catch (Exception)
            {
                throw new InvalidOperationException();
            }
        }

        public string vauhal
        {
            get
            {
                return "Microsoft Strong Name Container";
            }
        }

        /// <summary>プロバイダから新しい鍵ペアを読み込みます。</summary>
        public void yeqnxk()
        {
            // Overwrites both key strings with the pair the provider returns.
            var keys = this.provider.jppxsj();
            this.privateKey = keys.jthovk;
            this.publicKey = keys.jthovj;
        }

        /// <summary>秘密鍵でデータに署名します。</summary>
        /// <returns>署名。</returns>
        /// <param name="data">署名するデータ。</param>
        public byte[] yeqnxu(byte[] data)
        {
            var key = this.vauhae;
            // Checks the key text, not the provider, so an instance built without key text cannot
            // sign.
            if (string.IsNullOrEmpty(key))
            {
                throw new System.InvalidOperationException();
            }
            return this.provider.jppxsk(key, data);
        }

        /// <summary>データが公開鍵で署名されているかどうかを判断します。</summary>
        /// <returns>署名が正しい場合は true を、正しくない場合は false を返します。</returns>
        /// <param name="data">署名されているデータ。</param>
        /// <param name="signature">署名。</param>
        public bool yeqnxv(byte[] data, byte[] signature)
        {
            var key = this.vauhad;
            if (string.IsNullOrEmpty(key))
            {
                throw new System.InvalidOperationException();
            }
            return this.provider.jppxsl(key, data, signature);
        }

        void dqupra.yeqnxw(object serializationInfo)
        {
            // Dispatches on the runtime type of the argument. XmlReader and BinaryReader are
            // handled, and any other object is ignored.
            var xmlReader = serializationInfo as XmlReader;
            if (xmlReader != null)
            {
                yeqnxm(xmlReader);
                return;
            }
            if (serializationInfo is BinaryReader)
            {
                ReadBinary((BinaryReader)serializationInfo);
            }
        }

        #region シリアライズ変換の実装
        private void ReadBinary(BinaryReader serializationInfo)
        {
            var key = serializationInfo.ReadString();
            // An empty string is what WriteBinary emits when the key is not persisted, so it means
            // the current provider and keys are left as they are.
            if (key.Length > 0)
            {
                LoadPublicKey(key);
            }
        }
        #endregion

        void dqupra.yeqnxx(object serializationInfo)
        {
            var xmlWriter = serializationInfo as XmlWriter;
            if (xmlWriter != null)
            {
                WriteXml(xmlWriter);
                return;
            }
            // The binary branch runs only when the argument is not an XmlWriter, and any other
            // object writes nothing.
            if (serializationInfo is BinaryWriter)
            {
                WriteBinary((BinaryWriter)serializationInfo);
            }
        }

        #region シリアライズ変換の実装
        private void WriteBinary(BinaryWriter serializationInfo)
        {
            string publonlyxml = this.vauhad;
            // Null is written as an empty string so that ReadBinary can always read exactly one
            // string.
            if (publonlyxml == null)
            {
                publonlyxml = String.Empty;
            }

            if (this.vauhag)
            {
                serializationInfo.Write(publonlyxml);
            }
            else
            {
                // A string is still written when the key is not persisted, which keeps the binary
                // stream layout the same for the reader.
                serializationInfo.Write(String.Empty);
            }
        }

        private void WriteXml(XmlWriter serializationInfo)
        {
            if (!this.vauhag)
            {
                return;
            }
            var key = this.vauhad;
            // The element is written only when dqupvn.ysgbej returns false for the key text.
            if (!dqupvn.ysgbej(key))
            {
                serializationInfo.WriteElementString("RSAKeyValue", key);
            }
        }

        public void yeqnxp(string filePath, bool publicOnly)
        {
            if (filePath == null)
            {
                throw new System.ArgumentNullException();
            }
            // StreamWriter on a path creates the file or overwrites an existing one. The finally
            // block disposes it even if WriteKey throws.
            var sw = new StreamWriter(filePath);
            try
            {
                WriteKey(sw, publicOnly);
            }
            finally
            {
                if (sw != null)
                {
                    sw.Dispose();
                }
            }
        }

        public void yeqnxy(Stream stream, bool publicOnly)
        {
            if (stream == null)
            {
                throw new System.ArgumentNullException();
            }
            var sw = new StreamWriter(stream);
            try
            {
                WriteKey(sw, publicOnly);
            }
            finally
            {
                if (sw != null)
                {
                    sw.Dispose();
                }
            }
        }

        private void WriteKey(TextWriter sw, bool publicOnly)
        {
            var writer = new dqupxw(sw);
            // Both branches decode the stored key text and pair it with the provider's current
            // yxmbiy parameter. The result is written through dqupxw.elkglx as a dqupsc object.
            if (publicOnly)
            {
                EnsurePublicKey();
                var reader = new dqupuy();
                var parameters = vauhaf.oabewv;
                // The decoded public key bytes are first passed through the provider parameters'
                // yxmbix.ovwvkr before being wrapped.
                var publicKeyObject = new dquqab(parameters.yxmbix.ovwvkr(reader.qqwldd(this.vauhad)), parameters.yxmbiy);
                writer.elkglx(new dqupsc(publicKeyObject));
            }
            else
            {
                EnsurePrivateKey();
                var reader = new dqupuy();
                var parameters = vauhaf.oabewv;
                // Private key bytes are wrapped directly in dqupwk, without the conversion step
                // used for public keys.
                var privateKeyObject = new dquqaa(new dqupwk(reader.qqwldd(this.vauhae)), parameters.yxmbiy);
                writer.elkglx(new dqupsc(privateKeyObject));
            }
        }

        /// <summary>公開鍵の文字列を読み込みます。</summary>
        /// <param name="keyText">公開鍵の文字列</param>
        private void LoadPublicKey(string keyText)
        {
            var reader = new dqupuy();
            // Replaces the provider with one parsed from the public key alone. The private key
            // text is left untouched, so it may no longer match the provider.
            this.provider = new dqupqf(dquppv.vmhyrj(reader.qqwldd(keyText)));
            this.publicKey = keyText;
        }
        #endregion

        #region 内部的なユーテリティ関数パート
        private void EnsurePublicKey()
        {
            // Null and empty key text are both treated as missing.
            if (string.IsNullOrEmpty(this.vauhad))
            {
                throw new System.InvalidOperationException();
            }
        }

        private void EnsurePrivateKey()
        {
            if (string.IsNullOrEmpty(this.vauhae))
            {
                throw new System.InvalidOperationException();
            }
        }
        #endregion
    }
}
