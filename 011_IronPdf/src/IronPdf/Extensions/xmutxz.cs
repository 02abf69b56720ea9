/*
 * Wraps an RSA key in the nested xispmz holder and converts it between several forms: .NET RSA
 * objects, Base64 and raw byte blobs, DER and PEM input, PEM output, XML and binary streams, and
 * freshly generated keys. Each loader and constructor that takes a key replaces keyPair and resets
 * keySize, so the fields always describe the last key loaded. Signing needs gnplsl and
 * verification needs gnplsk, each through a new xmuuhr. The size-based constructors create no key,
 * so cilegf must run before signing or any export that calls EnsureKey.
 */
using System;
using System.IO;

using System.Security.Cryptography;

using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class xmutxz : xmutza, xmuudr, xmutzb, xmutxy, xmutyz
    {
        public bool ylceme { get { return true; } }

        /// <summary>
        /// Taken from rsa.KeySize in cilegp or from lcsqtd when a holder is loaded. cilegf reads it
        /// as the size to generate.
        /// </summary>
        private int keySize;

        public int ylcemf
        { 
            get { return  keySize; } 
            // Negative sizes are rejected but zero is accepted. Setting this does not change a key
            // that is already loaded; it only affects the next cilegf.
            set 
            { 
                if (value < 0) 
                {
                    throw new ArgumentOutOfRangeException("value"); 
                } 
                keySize = value; 
            } 
        }
        /// <summary>
        /// Controls whether WriteBinary and WriteXml emit key bytes. It is false after the
        /// single-argument RSA constructor and true after the size and default constructors.
        /// </summary>
        private bool includeKey;

        public bool ylcemd
        { 
            get { return  includeKey; } 
            set { includeKey = value; } 
        }

        public bool ylcemg
        { 
            get 
            { 
                // True only when a holder exists and its gnplsk is set. A holder built from an
                // xmuuia derives gnplsk from it, so private-only input still reports true here.
                return (keyPair != null)? false || keyPair.gnplsk != null : false; 
            } 
        }
        
        public bool ylcemh
        { 
            get 
            { 
            	// Only holders built from an xmuugt pair or from an xmuuia carry gnplsl.
            	// Public-only loads such as cilegd or LoadPublicKey leave it null.
            	return (keyPair != null) ? false || keyPair.gnplsl != null : false; 
            } 
        }
        
        /// <summary>
        /// Reading returns the gnplsl blob when present, otherwise the gnplsk blob. Writing goes
        /// through LoadKey, and any failure there, including both parses failing, becomes an
        /// ArgumentException without the inner exception.
        /// </summary>
        public byte[] rpmfne
        { 
            get { return GetKeyBlob(); } 
            set 
            {
                if (value == null)
                    throw new ArgumentNullException("value");  
            
                try 
                {   
                	LoadKey(value); 
	            } 
	            catch (System.Exception) 
	            { 
	            	throw new ArgumentException("可能是无效的密钥块"); 
        		} 
    		} 
    	} 

        /// <summary>
        /// Each read builds a new RSA through cilegq. Writing replaces the key and keySize through
        /// cilegp.
        /// </summary>
        public RSA rpmfnf
        { 
            get { return cilegq(); } 
            set 
            { 
                if (value == null)
                    throw new ArgumentNullException("value");  
            
                cilegp(value); 
            } 
        } 

        /// <summary>
        /// Decodes through cilego, so bad Base64 and unparsable key bytes both surface as
        /// InvalidOperationException.
        /// </summary>
        public static xmutxz cilegc(string encodedKey)
        {
            xmutxz key = new xmutxz();
            key.cilego(encodedKey);
            return key;
        }

        /// <summary>
        /// Produces a holder with only gnplsk set, built from the two values xmuuci reads out of
        /// data. The result can verify but cannot sign.
        /// </summary>
        public static xmutxz cilegd(byte[] data)
        {
            if (data == null)
                throw new ArgumentNullException("data");
            
            xmuuci blob = new xmuuci(data);
            return new xmutxz(new xispmz(new xmuuhz(false, new xmuuep(1, blob.pmwcue), new xmuuep(1, blob.pmwcuf))));
        }

        /// <summary>
        /// The password is passed to xmuucj unchanged. The internal constructor then derives
        /// keySize from the parsed holder.
        /// </summary>
        public static xmutxz cilege(byte[] der, string password = null)
        {
            if (der == null)
                throw new ArgumentNullException("der");
            
            return new xmutxz(xmuucj.tnqqao(der, password).tnqqas());
        }

        /// <summary>
        /// includeKey stays false, so WriteBinary writes only a zero length and WriteXml writes
        /// nothing.
        /// </summary>
        public xmutxz(RSA rsa)
        {
            cilegp(rsa);
        }

        public xmutxz(RSA rsa, bool include)
        {
            cilegp(rsa);
            ylcemd = include;
        }

        /// <summary>
        /// Stores only the size; keyPair stays null until cilegf runs.
        /// </summary>
        public xmutxz(int size)
        {
            if (size < 0)
                throw new ArgumentOutOfRangeException("keySize");
            keySize = size;
            ylcemd = true;
        }

        /// <summary>
        /// Takes its size from xmuzqi.dmgoao(62) and, like the size constructor, holds no key until
        /// cilegf runs.
        /// </summary>
        public xmutxz() : this(xmuzqi.dmgoao(62)) { }
        internal xmutxz(xispmz encoding)
        {
            if (encoding == null)
                throw new ArgumentNullException("encoding");
            keyPair = encoding;
            keySize = encoding.lcsqtd();
        }

        private xispmz keyPair;

        public string ylcemi
        { 
            get { return "RSA"; } 
        }

        /// <summary>
        /// Replaces any loaded key with a new pair of keySize. The generator is configured by
        /// weietg before weieth produces the pair that the holder wraps.
        /// </summary>
        public void cilegf()
        {
            xmuuik generator = new xmuuik();
            xmuuhy parameters = new xmuuhy(xmuuep.mkksdv(xmuzqi.dmgoao(4)), new xmuugr(), keySize, xmuzqi.dmgoao(89));
            generator.weietg(parameters);
            keyPair = new xispmz(generator.weieth());
        }

        public byte[] wqnnyw(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            if (keyPair == null||keyPair.gnplsl == null)
            {
                 throw new InvalidOperationException("Private Key is required.");             
            }
            

            // A fresh signer is made for each call, so no state carries between signatures. It is
            // set up with true and gnplsl, while verification passes false and gnplsk. The whole
            // array is fed before trtgjg produces the signature.
            xmuuhr signer = new xmuuhr(new xmuuiu());
            signer.trtgjd(true, keyPair.gnplsl);
            signer.trtgjf(data, 0, data.Length);
            return signer.trtgjg();

        }

        public bool wqnnyx(byte[] data, byte[] sign)
        {
            if (data == null)
            {
                throw new 
                    ArgumentNullException("data");
            }

            if (sign == null)
            {
                throw new ArgumentNullException("sign");
            }

            if (keyPair == null || keyPair.gnplsk == null)
            {
                throw new InvalidOperationException("Public Key is required.");

            }

            // The signer is built the same way as in signing. trtgjh compares sign against the
            // digest of all of data.
            xmuuhr signer = new xmuuhr(new xmuuiu());
            signer.trtgjd(false, keyPair.gnplsk);
            signer.trtgjf(data, 0, data.Length);
            return signer.trtgjh(sign);
        }

        /// <summary>
        /// Chooses XML or binary reading by the runtime type of source. Any other object is ignored
        /// without error and leaves the key unchanged.
        /// </summary>
        void xmuudr.wqnnyy(object source)
        {
            System.Xml.XmlReader xmlReader = source as System.Xml.XmlReader;
            if (xmlReader != null)
            {
                ReadXml((System.Xml.XmlReader)source);
                return;
            }
            if (source is System.IO.BinaryReader)
            {
                ReadBinary((System.IO.BinaryReader)source);
            }
        }

        private void ReadBinary(BinaryReader reader)
        {
            // Reads the Int32 length prefix written by WriteBinary. A zero or negative length
            // loads nothing, which matches the 0 written when includeKey is false.
            int length = reader.ReadInt32();
            if (length > 0)
            {
                byte[] data = reader.ReadBytes(length);
                // Only a public key is parsed, because WriteBinary writes GetKeyBytes(true).
                LoadPublicKey(data);
            }
        }

        private void ReadXml(XmlReader reader)
        {
            // Scans to the end of the reader. Each Modulus element replaces the key, so the last
            // one read wins.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Modulus")
                {
                    // The element holds the Base64 public key bytes written by WriteXml, not just
                    // the modulus number.
                    byte[] data = Convert.FromBase64String(reader.ReadElementContentAsString());
                    LoadPublicKey(data);
                }
            }
        }

        void xmuudr.wqnnyz(object target)
        {
            System.Xml.XmlWriter xmlWriter = target as System.Xml.XmlWriter;
            if (xmlWriter != null)
            {
                WriteXml((System.Xml.XmlWriter)target);
                return;
            }
            if (target is System.IO.BinaryWriter)
            {
                WriteBinary((System.IO.BinaryWriter)target);
            }
        }

        /// <summary>
        /// Layout is an Int32 byte count followed by the public key bytes. The private part is
        /// never written, even when present.
        /// </summary>
        private void WriteBinary(BinaryWriter writer)
        {
            if (!ylcemd)
            {
                writer.Write(0);
                return;
            }

            byte[] data = GetKeyBytes(true);
            writer.Write(data.Length);
            writer.Write(data);
        }

        private void WriteXml(XmlWriter writer)
        {
            // Nothing is written when includeKey is false, so a later ReadXml leaves the existing
            // key as it is.
            if (!ylcemd)
            {
                return;
            }

            byte[] data = GetKeyBytes(true);
            writer.WriteElementString("Modulus", Convert.ToBase64String(data));
        }

        public void cilegk(string fileName, bool publicOnly)
        {
            if (fileName == null)
                throw new ArgumentNullException("fileName");
            if (fileName.Length == 0)
                throw new ArgumentException("File name cannot be empty.");

            // StreamWriter on a path creates or overwrites the file.
            using (StreamWriter writer = new StreamWriter(fileName))
            {
                WritePem(writer, publicOnly);
            }
        }

        public void wqnnza(Stream stream, bool publicOnly)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");

            // Disposing the StreamWriter also closes the caller's stream, so it cannot be used
            // after this call.
            using (StreamWriter writer = new StreamWriter(stream))
            {
                WritePem(writer, publicOnly);
            }
        }

        /// <summary>
        /// Writes a single PEM object through xmuugb, wrapping either gnplsk or gnplsl depending on
        /// publicOnly.
        /// </summary>
        private void WritePem(TextWriter writer, bool publicOnly)
        {
            xmuugb pemWriter = new xmuugb(writer);
            if (publicOnly)
            {
                pemWriter.esiviz(new xmutzi(keyPair.gnplsk));
                return;
            }
            pemWriter.esiviz(new xmutzi(keyPair.gnplsl));
        }

        public xmutya cilegm()
        {
            return new xmutya(cilegq());
        }

        public string cilegn(bool publicOnly)
        {
            // With publicOnly false this throws InvalidOperationException when gnplsl is null,
            // through GetKeyBytes.
            return Convert.ToBase64String(GetKeyBytes(publicOnly));
        }

        public void cilego(string encodedKey)
        {
            // The exception names "key" rather than encodedKey.
            if (encodedKey == null)
                throw new ArgumentNullException("key");

            // Any failure, whether bad Base64 or both key parses failing, is reported as the same
            // InvalidOperationException.
            try
            {
                byte[] data = Convert.FromBase64String(encodedKey);
                LoadKey(data);
            }
            catch (Exception)
            {
                throw new InvalidOperationException("Invalid key data.");
            }
        }

        public void cilegp(RSA rsa)
        {
            if (rsa == null)
                throw new ArgumentNullException("rsa");

            // If the first conversion throws CryptographicException, the second conversion is
            // tried. Other exceptions propagate with keyPair unchanged.
            try
            {
                keyPair = new xispmz(xmuugn.ptuvlc(rsa));
            }
            catch (CryptographicException)
            {
                keyPair = new xispmz(xmuugn.ptuvle(rsa));
            }
            // Uses rsa.KeySize directly instead of lcsqtd.
            keySize = rsa.KeySize;
        }

        public RSA cilegq()
        {
            EnsureKey();
            // Prefers gnplsl, so the returned RSA carries private parameters whenever they are
            // loaded.
            if (keyPair.gnplsl != null)
                return xmuugn.ptuvlh(keyPair.gnplsl);
            return xmuugn.ptuvlg(keyPair.gnplsk);
        }

        public static xmutxz cilegr(string pem, string password = null)
        {
            if (pem == null)
                throw new ArgumentNullException("pem");

            return new xmutxz(xmuucj.tnqqan(pem, password).tnqqas());
        }

        public static xmutxz cilegs(string path)
        {
            if (path == null)
                throw new ArgumentNullException("path");

            // A null reader yields null instead of an exception.
            xmuucj reader = xmuucj.tnqqam(path, null, null);
            if (reader == null)
                return null;
            return new xmutxz(reader.tnqqas());
        }

        /// <summary>
        /// Tries the private layout first. On any exception it reparses the same bytes as a public
        /// key, and if that also throws, that exception reaches the caller.
        /// </summary>
        private void LoadKey(byte[] data)
        {
            try
            {
                LoadPrivateKey(data);
            }
            catch (Exception)
            {
                LoadPublicKey(data);
            }
        }

        private void LoadPublicKey(byte[] data)
        {
            xmuuhz publicKey = (xmuuhz)xmuugp.xssebf(data);
            keyPair = new xispmz(publicKey);
            keySize = keyPair.lcsqtd();
        }

        private void LoadPrivateKey(byte[] data)
        {
            xmuujj sequence = (xmuujj)xmuuje.sopwhc(data);
            // The parsed sequence's wukqlv must equal xmuzqi.dmgoao(32). Otherwise the data is
            // refused, and LoadKey falls back to the public parse.
            if (sequence.wukqlv != xmuzqi.dmgoao(32))
                throw new InvalidOperationException("Invalid RSA private key.");

            xmuumu structure = new xmuumu(sequence);
            xmuuhz publicKey = new xmuuhz(false, structure.xlbdpf, structure.xlbdpg);
            // The eight values are passed in the order structure exposes them, and the first two
            // also build the matching xmuuhz.
            xmuuia privateKey = new xmuuia(structure.xlbdpf, structure.xlbdpg, structure.xlbdph, structure.xlbdpi, structure.xlbdpj, structure.xlbdpk, structure.xlbdpl, structure.xlbdpm);
            // keyPair is assigned only after all parsing succeeds, so a failed private parse
            // leaves the previous key for the public fallback to replace.
            keyPair = new xispmz(new xmuugt(publicKey, privateKey));
            keySize = keyPair.lcsqtd();
        }

        private void EnsureKey()
        {
            // Checks gnplsk only. Callers that need the private part test gnplsl themselves.
            if (keyPair == null || keyPair.gnplsk == null)
                throw new InvalidOperationException("Key is not initialized.");
        }

        private byte[] GetKeyBytes(bool publicOnly)
        {
            EnsureKey();
            // The public form comes from xmuufo and the private form from xmuugi, so the two
            // outputs use different encoders.
            if (publicOnly)
                return xmuufo.trdcbc(keyPair.gnplsk).wesybo();
            if (keyPair.gnplsl == null)
                throw new InvalidOperationException("Private Key is required.");
            return xmuugi.capcgg(keyPair.gnplsl).ahlgjc.wesybm();
        }

        private byte[] GetKeyBlob()
        {
            EnsureKey();
            // Unlike GetKeyBytes, a missing gnplsl falls back to the public encoding instead of
            // throwing.
            if (keyPair.gnplsl == null)
                return xmuufo.trdcbc(keyPair.gnplsk).wesybo();
            return xmuugi.capcgg(keyPair.gnplsl).ahlgjc.wesybm();
        }

        /// <summary>
        /// Holds gnplsk and gnplsl. The xmuuia constructor derives gnplsk from the private key's
        /// kfdpmk and ncrdxk, while the xmuuhz constructor leaves gnplsl null.
        /// </summary>
        internal sealed class xispmz
        {
            public xmuuhz gnplsk;
            public xmuuia gnplsl;

            public xispmz(xmuugt pair)
            {
                gnplsk = (xmuuhz)pair.drconw;
                gnplsl = (xmuuia)pair.drconx;
            }

            public xispmz(xmuuia privateKey)
            {
                gnplsk = new xmuuhz(false, privateKey.kfdpmk, privateKey.ncrdxk);
                gnplsl = privateKey;
            }

            public xispmz(xmuuhz publicKey)
            {
                gnplsk = publicKey;
            }

            /// <summary>
            /// Reads kfdpmk from gnplsl when present, otherwise from gnplsk, and returns its rxncjt
            /// as the size.
            /// </summary>
            public int lcsqtd()
            {
                xmuuep modulus = null;
                if (gnplsl != null)
                    modulus = gnplsl.kfdpmk;
                else if (gnplsk != null)
                    modulus = gnplsk.kfdpmk;
                return modulus.rxncjt;
            }
        }
    } 
}
