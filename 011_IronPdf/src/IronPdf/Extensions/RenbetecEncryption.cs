/*
 * Supplies event argument types and a set of five IEncryptionLevel classes, plus a factory that
 * picks one of those classes from an EncryptionTypes value or from the length of a byte array.
 * Each IEncryptionLevel class does all its work in its constructor: it builds a byte array, a
 * password string, a HashMode and a HashEncoding from strings fetched through
 * RenbetecEncryption.GetSomeString, then exposes them through read-only properties. MD5Encryption
 * assembles its HashMode by hand from a modulus and two coefficients, while the other four look up
 * a named parameter set in HashParameterCatalog. Every factory call constructs a fresh instance,
 * so that setup runs again each time.
 */
using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// event args for password event
    /// </summary>
    internal sealed class PasswordEventArgs : EventArgs
    {
        /// <summary>
        /// Set once in the constructor and never reassigned, so Password cannot change after
        /// construction, while Type stays writable by any holder of the instance.
        /// </summary>
        private readonly string _password;

        private PasswordType _type;

        public string Password => _password;

        public PasswordType Type
        {
            get => _type;
            set => _type = value;
        }

        public PasswordEventArgs(string password)
        {
            // A null password is rejected here, so Password is never null. An empty string is
            // accepted.
            if (password == null) throw new ArgumentNullException(RenbetecEncryption.GetSomeString(329));
            _password = password;
        }
    }

    internal sealed class EncodingChangedEventArgs : EventArgs
    {
        private readonly string _encoding;

        /// <summary>
        /// Unlike the encoding string, this classification can be set after construction, for
        /// example by an event handler.
        /// </summary>
        private EncodingType _type;
        public string Encoding => _encoding;

        public EncodingType Type
        {
            get => _type;
            set => _type = value;
        }

        public EncodingChangedEventArgs(string encoding)
        {
            // A null encoding is rejected, matching the check in PasswordEventArgs. An empty
            // string passes.
            if (encoding == null) throw new ArgumentNullException(RenbetecEncryption.GetSomeString(330));
            _encoding = encoding;
        }
    }
    #region Encryption

    /// <summary>
    /// encryption class that returns encryption predicated on the user selected cypher
    /// </summary>
    internal static class EncryptionFactory
    {
        /// <summary>
        /// Maps each of the five listed enum members to a new instance of the matching class.
        /// </summary>
        public static IEncryptionLevel GetAlgorithum(EncryptionTypes method)
        {
            switch (method)
            {
                case EncryptionTypes.MD5:
                    return new MD5Encryption();
                case EncryptionTypes.SHA256:
                    return new SHA256Encryption();
                case EncryptionTypes.SHA384:
                    return new SHA384Encryption();
                case EncryptionTypes.SHA512:
                    return new SHA512Encryption();
                case EncryptionTypes.AES:
                    return new AESEncryption();
                default:
                    // Any EncryptionTypes value outside the five cases above, including an
                    // undefined numeric value cast to the enum, ends here.
                    throw new ArgumentException(RenbetecEncryption.GetSomeString(331));
            }
        }

        /// <summary>
        /// get algorithum
        /// </summary>
        /// <returns>IEncryptionLevel</returns>
        public static IEncryptionLevel GetAlgorithum(byte[] encodingBytes)
        {
            // A null array throws NullReferenceException on this access rather than an
            // ArgumentException. Only the length is examined, never the contents.
            var length = encodingBytes.Length;
            // Ranges are inclusive at both ends and tested top to bottom, so if two ranges
            // overlap, the earlier class wins. For example, a length inside both the MD5 and
            // SHA256 ranges returns MD5Encryption.
            if (length >= ConstantTable.GetValue(92) && length <= ConstantTable.GetValue(93))
            {
                return new MD5Encryption();
            }

            if (length >= ConstantTable.GetValue(103) && length <= ConstantTable.GetValue(104))
            {
                return new SHA256Encryption();
            }

            if (length >= ConstantTable.GetValue(43) && length <= ConstantTable.GetValue(115))
            {
                return new SHA384Encryption();
            }

            if (length >= ConstantTable.GetValue(39) && length <= ConstantTable.GetValue(144))
            {
                return new SHA512Encryption();
            }

            if (length >= ConstantTable.GetValue(289) && length <= ConstantTable.GetValue(221))
            {
                return new AESEncryption();
            }

            // Reached when the length falls in none of the five ranges. The rejected length is
            // formatted into the message so the caller can see which size failed.
            throw new ArgumentException(string.Format(RenbetecEncryption.GetSomeString(332), length));
        }

        /// <summary>
        /// get algorithum from the alternate length table
        /// </summary>
        /// <returns>IEncryptionLevel</returns>
        public static IEncryptionLevel GetAlternateAlgorithum(byte[] encodingBytes)
        {
            // Same top-to-bottom, inclusive-range selection as GetAlgorithum(byte[]), but read
            // from different ConstantTable entries, so the same length can map to a different
            // class here.
            var length = encodingBytes.Length;
            if (length >= ConstantTable.GetValue(58) && length <= ConstantTable.GetValue(80))
            {
                return new MD5Encryption();
            }

            if (length >= ConstantTable.GetValue(87) && length <= ConstantTable.GetValue(89))
            {
                return new SHA256Encryption();
            }

            if (length >= ConstantTable.GetValue(36) && length <= ConstantTable.GetValue(56))
            {
                return new SHA384Encryption();
            }

            // This range reuses entries 103 and 104, which bound the SHA256 range in
            // GetAlgorithum(byte[]). A length in that range therefore gives SHA256Encryption there
            // but SHA512Encryption here.
            if (length >= ConstantTable.GetValue(103) && length <= ConstantTable.GetValue(104))
            {
                return new SHA512Encryption();
            }

            // Entry 115, the upper bound of the SHA384 range in GetAlgorithum(byte[]), is the
            // lower bound here.
            if (length >= ConstantTable.GetValue(115) && length <= ConstantTable.GetValue(116))
            {
                return new AESEncryption();
            }

            throw new ArgumentException(string.Format(RenbetecEncryption.GetSomeString(333), length));
        }
    }
    
    /// <summary>
    /// md5 encryption
    /// </summary>
    internal sealed class MD5Encryption : IEncryptionLevel
    {
        /// <summary>
        /// All four fields are assigned only in the constructor, and no member shown writes them
        /// afterwards.
        /// </summary>
        private byte[] _encodingBytes;
        private HashMode _shaLength;
        private HashEncoding _cipher;
        private string _unSecurePassword;

        public EncryptionTypes Type => EncryptionTypes.MD5;

        /// <summary>
        /// Returns the field's own array, so a caller that writes into it changes the bytes seen by
        /// every later reader of this instance.
        /// </summary>
        public byte[] RawDataBytes => _encodingBytes;

        public HashMode ShaLength => _shaLength;

        public HashEncoding EncodingManager => _cipher;

        public string UnSecurePassword => _unSecurePassword;

        /// <summary>
        /// default constructor
        /// </summary>
        public MD5Encryption()
        {
            // Unlike SHA512Encryption and AESEncryption, this RenbetecEncoding is built without
            // the ConstantTable.GetValue(35) argument.
            _encodingBytes = RenbetecEncoding.ASCIIBytesFromString(new RenbetecEncoding(RenbetecEncryption.GetSomeString(334)));
            // The three other values passed to FieldHashMode, and the order, are built from
            // strings with ConstantTable.GetValue(35) as the second argument.
            var coefficientB = new RenbetecEncoding(RenbetecEncryption.GetSomeString(335), ConstantTable.GetValue(35));
            var order = new RenbetecEncoding(RenbetecEncryption.GetSomeString(336), ConstantTable.GetValue(35));
            var coefficientA = new RenbetecEncoding(RenbetecEncryption.GetSomeString(337), ConstantTable.GetValue(35));
            var modulus = new RenbetecEncoding(RenbetecEncryption.GetSomeString(338), ConstantTable.GetValue(35));
            _unSecurePassword = RenbetecEncryption.GetSomeString(339);
            // _shaLength must be set before the next line, because DecodePoint is called on it.
            _shaLength = new FieldHashMode(modulus, coefficientA, coefficientB);
            // The hex string is turned into bytes by HexDecoder, then interpreted as a point by
            // the HashMode just built. If the bytes do not decode, construction fails here.
            var point = _shaLength.DecodePoint(HexDecoder.Decode(RenbetecEncryption.GetSomeString(340)));
            // No cofactor is passed, unlike the four-argument HashEncoding calls in the other
            // classes.
            _cipher = new HashEncoding(_shaLength, point, order);
        }
    }

    /// <summary>
    /// sha256 encryption type
    /// </summary>
    internal sealed class SHA256Encryption : IEncryptionLevel
    {
        private byte[] _encodingBytes;
        private HashMode _shaLength;
        private HashEncoding _cipher;
        private string _unSecurePassword;

        public EncryptionTypes Type => EncryptionTypes.SHA256;

        public byte[] RawDataBytes => _encodingBytes;

        public HashMode ShaLength => _shaLength;

        public HashEncoding EncodingManager => _cipher;

        public string UnSecurePassword => _unSecurePassword;

        /// <summary>
        /// default constructor
        /// </summary>
        public SHA256Encryption()
        {
            // Built with the single-argument RenbetecEncoding constructor, like MD5Encryption and
            // SHA384Encryption.
            _encodingBytes = RenbetecEncoding.ASCIIBytesFromString(new RenbetecEncoding(RenbetecEncryption.GetSomeString(341)));
            _unSecurePassword = RenbetecEncryption.GetSomeString(342);
            // Uses a named parameter set instead of building the HashMode by hand. The returned
            // object supplies the mode, point, order and cofactor.
            var parameters = HashParameterCatalog.GetByName(RenbetecEncryption.GetSomeString(343));
            _shaLength = parameters.Mode;
            // The same parameters.Mode object is stored in _shaLength and handed to HashEncoding,
            // so ShaLength and EncodingManager share one HashMode.
            _cipher = new HashEncoding(parameters.Mode, parameters.Point, parameters.Order, parameters.Cofactor);
        }
    }

    /// <summary>
    /// sha384 encryption type
    /// </summary>
    internal sealed class SHA384Encryption : IEncryptionLevel
    {
        private byte[] _encodingBytes;
        private HashMode _shaLength;
        private HashEncoding _cipher;
        private string _unSecurePassword;

        public EncryptionTypes Type => EncryptionTypes.SHA384;

        public byte[] RawDataBytes => _encodingBytes;

        public HashMode ShaLength => _shaLength;

        public HashEncoding EncodingManager => _cipher;

        public string UnSecurePassword => _unSecurePassword;

        /// <summary>
        /// default constructor
        /// </summary>
        public SHA384Encryption()
        {
            _encodingBytes = RenbetecEncoding.ASCIIBytesFromString(new RenbetecEncoding(RenbetecEncryption.GetSomeString(344)));
            _unSecurePassword = RenbetecEncryption.GetSomeString(345);
            // The catalog name differs from the one used by SHA256Encryption, but the
            // lookup-then-build sequence is the same.
            var parameters = HashParameterCatalog.GetByName(RenbetecEncryption.GetSomeString(346));
            _shaLength = parameters.Mode;
            _cipher = new HashEncoding(parameters.Mode, parameters.Point, parameters.Order, parameters.Cofactor);
        }
    }

    /// <summary>
    /// sha512 encryption type
    /// </summary>
    internal sealed class SHA512Encryption : IEncryptionLevel
    {
        private byte[] _encodingBytes;
        private HashMode _shaLength;
        private HashEncoding _cipher;
        private string _unSecurePassword;

        public EncryptionTypes Type => EncryptionTypes.SHA512;

        public byte[] RawDataBytes => _encodingBytes;

        public HashMode ShaLength => _shaLength;

        public HashEncoding EncodingManager => _cipher;

        public string UnSecurePassword => _unSecurePassword;

        /// <summary>
        /// default constructor
        /// </summary>
        public SHA512Encryption()
        {
            // Unlike SHA256Encryption and SHA384Encryption, this passes ConstantTable.GetValue(35)
            // as the second RenbetecEncoding argument, the same form MD5Encryption uses for its
            // parameters.
            _encodingBytes = RenbetecEncoding.ASCIIBytesFromString(new RenbetecEncoding(RenbetecEncryption.GetSomeString(347), ConstantTable.GetValue(35)));
            _unSecurePassword = RenbetecEncryption.GetSomeString(348);
            var parameters = HashParameterCatalog.GetByName(RenbetecEncryption.GetSomeString(349));
            _shaLength = parameters.Mode;
            _cipher = new HashEncoding(parameters.Mode, parameters.Point, parameters.Order, parameters.Cofactor);
        }
    }

    /// <summary>
    /// aes encryption type
    /// </summary>
    internal sealed class AESEncryption : IEncryptionLevel
    {
        private byte[] _encodingBytes;
        private HashMode _shaLength;
        private HashEncoding _cipher;
        private string _unSecurePassword;

        public EncryptionTypes Type => EncryptionTypes.AES;

        public byte[] RawDataBytes => _encodingBytes;

        public HashMode ShaLength => _shaLength;

        public HashEncoding EncodingManager => _cipher;

        public string UnSecurePassword => _unSecurePassword;

        /// <summary>
        /// default constructor
        /// </summary>
        public AESEncryption() 
        {
            // Uses GetSomeString indices 384, 387 and 388 rather than continuing the 341–349
            // sequence, and passes ConstantTable.GetValue(35) like SHA512Encryption.
            _encodingBytes = RenbetecEncoding.ASCIIBytesFromString(new RenbetecEncoding(RenbetecEncryption.GetSomeString(384), ConstantTable.GetValue(35)));
            _unSecurePassword = RenbetecEncryption.GetSomeString(387);
            // Same catalog lookup as the SHA classes, and the result is used the same way for
            // mode, point, order and cofactor.
            var parameters = HashParameterCatalog.GetByName(RenbetecEncryption.GetSomeString(388));
            _shaLength = parameters.Mode;
            _cipher = new HashEncoding(parameters.Mode, parameters.Point, parameters.Order, parameters.Cofactor);
        }
    }
    #endregion
}
