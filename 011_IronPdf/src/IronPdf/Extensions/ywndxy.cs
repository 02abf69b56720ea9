using System;
using System.IO;
using System.Xml;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class ywndxy : ywneau, ywnedg, ywndxw, ywndxx, ywneat
    {
        private int keySize;
        private dyymtu keyPair;
        private bool serializeKey;
        internal sealed class dyymtu
        {
            internal static int nyensz(int value)
            {
                switch (value -
                    ((ywnjqh.llstbb(470) - ywnjqh.llstbb(471) ^ ywnjqh.llstbb(472)) << ywnjqh.llstbb(2)
                    >> ywnjqh.llstbb(2)))
                {
                    case 0:
                        return ~(ywnjqh.llstbb(473) >> 1);
                    case 11:
                        return -(-ywnjqh.llstbb(476)) - ywnjqh.llstbb(477);
                    case 14:
                        return ~(-~ywnjqh.llstbb(478) + ywnjqh.llstbb(479));
                    case 7:
                        return -~(ywnjqh.llstbb(480) >> ywnjqh.llstbb(5));
                    case 12:
                        return ~ywnjqh.llstbb(481) - ywnjqh.llstbb(482);
                    case 4:
                        return (ywnjqh.llstbb(474) ^ ywnjqh.llstbb(475)) >> ywnjqh.llstbb(5);
                    case 5:
                        return ywnjqh.llstbb(333) << ywnjqh.llstbb(29) >> ywnjqh.llstbb(29);
                    case 9:
                        return ~ywnjqh.llstbb(483) >> ywnjqh.llstbb(2);
                    default:
                        return ~((ywnjqh.llstbb(484) ^ ywnjqh.llstbb(484)) << ywnjqh.llstbb(35));
                }
            }

            public dyymtu(ywnegy keys)
            {
                lulvev = (ywneie)keys.bdbmdq;
                lulvew = (ywneif)keys.bdbmdr;
            }

            public dyymtu(ywneif privateKey)
            {
                lulvev = new ywneie(1 != 1, privateKey.bfyxxu, privateKey.gmyxqn);
                lulvew = privateKey;
            }

            public dyymtu(ywneie publicKey)
            {
                lulvev = publicKey;
            }

            public int nyensy()
            {
                ywneeu modulus = null;

                if (lulvew != null)
                {
                    modulus = lulvew.bfyxxu;
                }
                else if (lulvev != null)
                {
                    modulus = lulvev.bfyxxu;
                }

                return modulus.kdjsrd;
            }

            public ywneie lulvev;

            public ywneif lulvew;
        }

        public bool qqvjgm
        {
            get
            {
                return true;
            }
        }

        public int qqvjgn
        {
            get
            {
                return keySize;
            }
            set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException(ywnenj.jkpsbk("argIsNegative", 36));
                }

                keySize = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the key is written when this instance is serialized
        /// </summary>
        public bool qqvjgl
        {
            get
            {
                return serializeKey;
            }
            set
            {
                serializeKey = value;
            }
        }

        public bool qqvjgo
        {
            get
            {
                return !(null == keyPair) && keyPair.lulvev != null;
            }
        }

        public bool qqvjgp
        {
            get
            {
                return !(null == keyPair) && keyPair.lulvew != null;
            }
        }

        /// <summary>Gets or Sets the byte encoded private key data</summary>
        public byte[] qqvjgr
        {
            get
            {
                return GetEncodedKeyData();
            }
            set
            {
                if (null == value)
                {
                    throw new ArgumentNullException(ywnenj.jkpsbk("key", 37));
                }
                try
                {
                    LoadKey(value);
                }
                catch (Exception)
                {
                    throw new ArgumentException(ywnenj.jkpsbk("Arg_CryptographyException", 38));
                }
            }
        }

        public RSA qqvjgs
        {
            get
            {
                return yiwayq();
            }
            set
            {
                if (null == value)
                {
                    throw new ArgumentNullException(ywnenj.jkpsbk("value", 39));
                }

                yiwayp(value);
            }
        }

        /// <summary>Converts an RSA key from a base 64 encoded string</summary>
        /// <param name="key">base 64 encoded rsa key</param>
        /// <returns>RSA key</returns>
        public static ywndxy yiwayc(string key)
        {
            ywndxy rsaKey = new ywndxy();
            rsaKey.yiwayo(key);
            return rsaKey;
        }

        /// <summary>Takes and ber encoded byte array and creates an RSA key object</summary>
        /// <param name="data">byte encoded key</param>
        /// <returns>RSA key</returns>
        public static ywndxy yiwayd(byte[] data)
        {
            if (null == data)
            {
                throw new ArgumentNullException(ywnenj.jkpsbk("data", 40));
            }

            ywnebx parser = new ywnebx(data);
            return new ywndxy(
                            new dyymtu(
                    new ywneie(
                                        1 == 0,
                        new ywneeu(
                                            1,
                            parser.scjdxt),
                        new ywneeu(
                                            1,
                            parser.scjdxu))));
        }

        /// <summary>Takes an encrypted byte array and a password and returns the RSA key</summary>
        /// <param name="data">byte array of an encrypted rsa ket</param>
        /// <param name="password">pass phrase</param>
        /// <returns>RSA key</returns>
        public static ywndxy yiwaye(byte[] data, string password = null)
        {
            if (null == data)
            {
                throw new ArgumentNullException(ywnenj.jkpsbk("data", 41));
            }

            return new ywndxy(ywneby.mieuwr(data, password).mieuwv());
        }

        public ywndxy(RSA rsa)
        {
            yiwayp(rsa);
        }

        public ywndxy(RSA rsa, bool serialize)
        {
            yiwayp(rsa);
            qqvjgl = serialize;
        }

        public ywndxy(int size)
        {
            if (size < 0)
            {
                throw new ArgumentOutOfRangeException(ywnenj.jkpsbk("keySize", 42));
            }

            keySize = size;
            qqvjgl = true;
        }

        public ywndxy()
            : this(ywnjqh.llstbb(52))
        {
        }

        /// <summary>internal use</summary>
        internal ywndxy(dyymtu keyHolder)
        {
            if (null == keyHolder)
            {
                throw new ArgumentNullException(ywnenj.jkpsbk("rsaKeyHolder", 43));
            }

            keyPair = keyHolder;
            keySize = keyHolder.nyensy();
        }

        public string qqvjgq
        {
            get
            {
                return ywnenj.jkpsbk("jwkddinClientSecret", 44);
            }
        }
        /// <summary>
        /// Calculates a new RSA key pair for the current instance. 
        /// <see cref="qqvjgn"/> must be set prior to this call to set the new key size.
        /// </summary>
        public void yiwayf()
        {
            ywneid parameters = default(ywneid);
            ywneip generator = new ywneip();
            generator.tcxaut(parameters = new ywneid(ywneeu.gcertq(ywnjqh.llstbb(7)), new ywnegw(), keySize, ywnjqh.llstbb(83)));
            keyPair = new dyymtu(generator.tcxauu());
        }

        /// <summary>Signs some data with a private key</summary>
        /// <param name="data">data to sign</param>
        /// <returns>signed data</returns>
        public byte[] yiwayz(byte[] data)
        {
            if (null == data)
            {
                throw new ArgumentNullException(ywnenj.jkpsbk("data", 45));
            }

            if (keyPair == null
            || keyPair.lulvew == null)
            {
                throw new InvalidOperationException(ywnenj.jkpsbk("missingPrivateKey", 46));
            }

            ywnehw signer = new ywnehw(new ywneiz());
            signer.ymwvim(1 != 0, keyPair.lulvew);
            signer.ymwvio(data, 0, data.Length);
            return signer.ymwvip();
        }

        /// <summary>Verifies a signature for some data</summary>
        /// <param name="data">data that was signed</param>
        /// <param name="signature">the signature</param>
        /// <returns>true if the signature is valid for the data</returns>
        public bool yiwaza(byte[] data, byte[] signature)
        {
            if (null == data)
            {
                throw new ArgumentNullException(ywnenj.jkpsbk("data", 47));
            }

            if (null == signature)
            {
                throw new ArgumentNullException(ywnenj.jkpsbk("signature", 48));
            }

            if (keyPair == null
            || keyPair.lulvev == null)
            {
                throw new InvalidOperationException(ywnenj.jkpsbk("missingPublicKey", 49));
            }

            ywnehw verifier = new ywnehw(new ywneiz());
            verifier.ymwvim(0 != 0, keyPair.lulvev);
            verifier.ymwvio(data, 0, data.Length);
            return verifier.ymwviq(signature);
        }

        void ywnedg.yiwazb(object reader)
        {
            if (reader is XmlReader)
            {
                ReadXml((XmlReader)reader);
            }
            else if (reader is BinaryReader)
            {
                ReadBinary((BinaryReader)reader);
            }
        }

        private void ReadBinary(BinaryReader reader)
        {
            int length = reader.ReadInt32();
            if (length > 0)
            {
                byte[] keyData = reader.ReadBytes(length);
                LoadPublicKey(keyData);
            }
        }

        private void ReadXml(XmlReader reader)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element
                    && reader.Name == ywnenj.jkpsbk("Modulus", 50))
                {
                    byte[] keyData = Convert.FromBase64String(reader.ReadElementContentAsString());
                    LoadPublicKey(keyData);
                }
            }
        }

        void ywnedg.yiwazc(object writer)
        {
            if (writer is XmlWriter)
            {
                WriteXml((XmlWriter)writer);
            }
            else if (writer is BinaryWriter)
            {
                WriteBinary((BinaryWriter)writer);
            }
        }

        private void WriteBinary(BinaryWriter writer)
        {
            if (qqvjgl)
            {
                byte[] keyData = GetEncodedKey(true);
                writer.Write(keyData.Length);
                writer.Write(keyData);
            }
            else
            {
                writer.Write(0);
            }
        }

        private void WriteXml(XmlWriter writer)
        {
            if (qqvjgl)
            {
                byte[] keyData = GetEncodedKey(true);
                writer.WriteElementString(ywnenj.jkpsbk("modulus", 51), Convert.ToBase64String(keyData));
            }
        }

        /// <summary>Saves the RSA key to a file, overwriting an existing file.</summary>
        /// <param name="filePath">file path</param>
        /// <param name="publicKey">if true, saves the public key</param>
        public void yiwayk(string filePath, bool publicKey)
        {
            if (null == filePath)
            {
                throw new ArgumentNullException(ywnenj.jkpsbk("filePath", 52));
            }

            if (filePath.Length == 0)
            {
                throw new ArgumentException(ywnenj.jkpsbk("filePath", 53));
            }

            using (var fileStream = new StreamWriter(filePath))
            {
                WritePem(fileStream, publicKey);
            }
        }

        /// <summary>Saves the RSA Key to a stream</summary>
        /// <param name="stream">stream to save the key</param>
        /// <param name="publicKey">true if this is a public key</param>
        public void yiwazd(Stream stream, bool publicKey)
        {
            if (null == stream)
            {
                throw new ArgumentNullException(ywnenj.jkpsbk("stream", 54));
            }

            using (var fileStream = new StreamWriter(stream))
            {
                WritePem(fileStream, publicKey);
            }
        }

        private void WritePem(TextWriter writer, bool publicKey)
        {
            var pemWriter = new ywnegg(writer);
            if (publicKey)
            {
                pemWriter.aydrtz(new ywnead(keyPair.lulvev));
            }
            else
            {
                pemWriter.aydrtz(new ywnead(keyPair.lulvew));
            }
        }

        /// <summary>Provides an instance of <see cref="ywndyg"/></summary>
        /// <returns><see cref="ywndyg"/></returns>
        public ywndyg yiwaym()
        {
            return new ywndyg(yiwayq());
        }

        /// <summary>Converts the RSA key to a base 64 encoded string</summary>
        /// <param name="publicKey">if true, returns the public key, if false returns the private key</param>
        /// <returns>base 64 encoding for this key</returns>
        public string yiwayn(bool publicKey)
        {
            return Convert.ToBase64String(GetEncodedKey(publicKey));
        }

        /// <summary>Takes a base64 encoded rsa key and converts it to a .NET rsa key object</summary>
        /// <param name="key">base 64 string</param>
        public void yiwayo(string key)
        {
            if ((null == key))
            {
                throw new ArgumentNullException(ywnenj.jkpsbk("key", 55));
            }
            try
            {
                byte[] der = Convert.FromBase64String(key);
                LoadKey(der);
            }
            catch (Exception)
            {
                throw new InvalidOperationException(ywnenj.jkpsbk("SigningCompilationError", 56));
            }
        }

        public void yiwayp(RSA rsa)
        {
            if (null == rsa)
            {
                throw new ArgumentNullException(ywnenj.jkpsbk("rsa", 57));
            }
            try
            {
                keyPair = new dyymtu(ywnegs.ioaqxx(rsa));
            }
            catch (CryptographicException)
            {
                keyPair = new dyymtu(ywnegs.ioaqxz(rsa));
            }
            keySize = rsa.KeySize;
        }

        /// <summary>Provides an RSACryptoServiceProvider instance</summary>
        /// <returns>RSACryptoServiceProvider instance representing the key</returns>
        public RSA yiwayq()
        {
            EnsureKeyLoaded();

            if (null != keyPair.lulvew)
            {
                return ywnegs.ioaqyc(keyPair.lulvew);
            }
            else
            {
                return ywnegs.ioaqyb(keyPair.lulvev);
            }
        }

        /// <summary>Takes file path for a certain type of RSA key and constructs an instance of <see cref="ywndxy"/> based on the key.</summary>
        /// <param name="filePath">file containing a pem encoded RSA key</param>
        /// <param name="password">password used to encrypt the pem file</param>
        /// <returns>instance of <see cref="ywndxy"/></returns>
        public static ywndxy yiwayr(string filePath, string password = null)
        {
            if (filePath == null)
            {
                throw new ArgumentNullException(ywnenj.jkpsbk("filePath", 58));
            }

            return new ywndxy(ywneby.mieuwq(filePath, password).mieuwv());
        }

        /// <summary>Takes file path for a certain type of RSA key and constructs an instance of <see cref="ywndxy"/> based on the key. No exception is thrown if the file is not a valid RSA key file</summary>
        /// <param name="filePath">file containing a pem encoded RSA key</param>
        /// <returns>instance of <see cref="ywndxy"/></returns>
        public static ywndxy yiways(string filePath)
        {
            if (filePath == null)
            {
                throw new ArgumentNullException(ywnenj.jkpsbk("filePath", 59));
            }

            var pcsk = ywneby.mieuwp(filePath, null, null);

            if (null == pcsk)
            {
                return null;
            }

            return new ywndxy(pcsk.mieuwv());
        }

        /// <summary>Loads a byte encoded private key, falling back to a public key</summary>
        /// <param name="keyData">byte encoded rsa key</param>
        private void LoadKey(byte[] keyData)
        {
            try
            {
                LoadPrivateKey(keyData);
            }
            catch (Exception)
            {
                LoadPublicKey(keyData);
            }
        }

        private void LoadPublicKey(byte[] keyData)
        {
            ywneie publicKey = (ywneie)ywnegu.msitgo(keyData);
            keyPair = new dyymtu(publicKey);
            keySize = keyPair.nyensy();
        }

        private void LoadPrivateKey(byte[] keyData)
        {
            var keyInfo = (ywnejo)ywnejj.qrmkkf(keyData);

            if (keyInfo.xwlfea != ywnjqh.llstbb(34))
                throw new InvalidOperationException(ywnenj.jkpsbk("notEc_Curve_Cryptography", 60));

            var rsaKey = new ywnemz(keyInfo);

            ywneie publicKey = new ywneie(false, rsaKey.ffluct, rsaKey.fflucu);
            ywneif privateKey = new ywneif(rsaKey.ffluct, rsaKey.fflucu, rsaKey.fflucv, rsaKey.fflucw, rsaKey.fflucx, rsaKey.fflucy, rsaKey.fflucz, rsaKey.ffluda);
            keyPair = new dyymtu(new ywnegy(publicKey, privateKey));
            keySize = keyPair.nyensy();
        }

        private void EnsureKeyLoaded()
        {
            if (keyPair == null || keyPair.lulvev == null)
                throw new InvalidOperationException(ywnenj.jkpsbk("SigningCompilationError", 61));
        }

        /// <summary>Returns a byte encoded public key</summary>
        /// <param name="publicKey">if true, returns the public key, else returns the private key</param>
        /// <returns>byte encoded key</returns>
        private byte[] GetEncodedKey(bool publicKey)
        {
            EnsureKeyLoaded();

            if (publicKey)
                return ywneft.elngcs(keyPair.lulvev).cajxcg();

            if (keyPair.lulvew == null)
                throw new InvalidOperationException(ywnenj.jkpsbk("getEc_Cryptography", 62));

            return ywnegn.uyllgq(keyPair.lulvew).oesfhu.cajxce();
        }

        private byte[] GetEncodedKeyData()
        {
            EnsureKeyLoaded();

            if (keyPair.lulvew != null)
                return ywnegn.uyllgq(keyPair.lulvew).oesfhu.cajxce();

            return ywneft.elngcs(keyPair.lulvev).cajxcg();
        }
    }
}
