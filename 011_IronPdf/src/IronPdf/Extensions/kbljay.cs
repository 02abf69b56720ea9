/*
 * Encrypts and decrypts a PDF document with password-derived keys, working on its own dictionary
 * entries. The constructors pick the crypt algorithm from those entries. ValidatePassword derives
 * a key from a candidate password and compares the resulting user value with the stored one.
 * SetupEncryption generates new owner and user values and writes them back as entries.
 * CryptDocument walks the document's objects, and the Crypt* methods recurse through arrays and
 * dictionaries down to strings and stream bytes, passing each to cryptAlgorithm.mqctvm. The
 * derivation methods share hashAlgorithm, encryptionKey, ownerValue and userValue, so each call
 * overwrites what the previous one left.
 */
using System;
using System.Diagnostics;


namespace IronPdf.Extensions
{
    internal sealed partial class kbljay : kbljaw
    {
        /// <summary>
        /// Crypt filter method name that makes InitializeCryptAlgorithm choose kbljaq instead of
        /// kbljaz.
        /// </summary>
        public const string AesV2 = "/AESV2";

        private static readonly byte[] auxiliaryBytes;

        private readonly byte[] reservedBytes = new byte[kbljmm.ohbdnm(18)];

        /// <summary>
        /// Transforms string and stream bytes. It stays null until InitializeCryptAlgorithm, either
        /// password setter or SetupEncryption assigns it, and the crypt methods dereference it, so
        /// one of those must run before any crypting.
        /// </summary>
        private kbljat cryptAlgorithm;
        /// <summary>
        /// Read only by SetupEncryption, which replaces a null or empty owner password with the
        /// user password.
        /// </summary>
        internal string ownerPassword;
        internal string userPassword;
        /// <summary>
        /// Fills the unused tail of short passwords in PadPassword, and is the plaintext that
        /// ComputeUserValue encrypts on the short-key path and hashes on the long-key path.
        /// </summary>
        private static readonly byte[] passwordPadding;
        /// <summary>
        /// Shared by every derivation step. ComputeUserValue's long-key branch feeds it without
        /// resetting first, relying on ComputeEncryptionKey to leave it freshly initialized.
        /// </summary>
        private readonly kbljav hashAlgorithm = new kbljav();
        /// <summary>
        /// Its length, set by ComputeEncryptionKey from strongEncryption, is what ComputeUserValue
        /// tests to choose its branch.
        /// </summary>
        private byte[] encryptionKey;
        private byte[] ownerValue = new byte[kbljmm.ohbdnm(38)];
        /// <summary>
        /// Filled by ComputeUserValue, compared by EqualsUserValue and written out as a string by
        /// SetupEncryption.
        /// </summary>
        private readonly byte[] userValue = new byte[kbljmm.ohbdnm(38)];
        private byte[] cipherState;
        private int cipherPosition;

        /// <summary>
        /// The base constructor runs first, so the entries that InitializeCryptAlgorithm reads are
        /// already in place.
        /// </summary>
        internal kbljay(kbliyz source) : base(source)
        {
            InitializeCryptAlgorithm();
        }

        internal kbljay(kbliyy dictionary) : base(dictionary)
        {
            InitializeCryptAlgorithm();
        }


        #region Common base methods

        // Recursive traversal of the items of an array. Strings, dictionaries and
        // nested arrays are passed on to be encrypted or decrypted.
        /// <exception cref="Exception"/>
        private void CryptArray(kbliyr array, bool encrypt)
        {
            // The count is read once, so items added to the array during the loop are not visited.
            for (int index = kbljmm.ohbdnm(0), count = array.iojjsx.Count; index < count; index += kbljmm.ohbdnm(1))
            {
                kblizf item = array.iojjsx[index];
                // Items of any other type, such as numbers or names, are left as they are.
                switch (item)
                {
                    case kbljab text:
                        this.CryptString(text, encrypt);
                        break;
                    case kbliyy dictionary:
                        this.CryptDictionary(dictionary, encrypt);
                        break;
                    case kbliyr nested:
                        this.CryptArray(nested, encrypt);
                        break;
                }
            }
        }

        /// <summary>
        /// Entry values are handled first, recursing into nested strings, dictionaries and arrays.
        /// Only after that are the dictionary's own stream bytes considered.
        /// </summary>
        private void CryptDictionary(kbliyy dictionary, bool encrypt)
        {
            foreach (var entry in dictionary.pmympf)
            {
                var value = entry.Value;
                switch (value)
                {
                    case kbljab text:
                        this.CryptString(text, encrypt);
                        break;
                    case kbliyy nested:
                        this.CryptDictionary(nested, encrypt);
                        break;
                    case kbliyr array:
                        this.CryptArray(array, encrypt);
                        break;
                }
            }

            if (dictionary.pmympf == null)
            {
                return;
            }

            // Stream bytes are transformed only when htpsci already equals the requested
            // direction. The flag is then set to that direction.
            if (dictionary.htpsci != encrypt)
            {
                return;
            }

            var streamBytes = dictionary.pmympf.iwghon;
            // Empty stream data is returned early, so mqctvm is never called with an empty array.
            if (streamBytes.Length == 0) return;

            dictionary.pmympf.iwghon = cryptAlgorithm.mqctvm(streamBytes, encrypt);
            dictionary.htpsci = encrypt;
        }


        private void CryptString(kbljab text, bool encrypt)
        {
            var bytes = text.kqbctg;
            // Null or empty string data is kept unchanged; otherwise the transformed bytes replace
            // kqbctg.
            if (bytes == null || bytes.Length == 0) return;
            text.kqbctg = cryptAlgorithm.mqctvm(bytes, encrypt);
        }

        #endregion

        #region Factory methods

        // Chooses the crypt algorithm described by the encryption dictionary.
        private void InitializeCryptAlgorithm()
        {
            // The /Encrypt entry takes precedence. The /V fallback below is reached only when that
            // entry is absent.
            var encrypt = ((kbliyy)this).pmympf.zfs("/Encrypt");
            if (encrypt != null)
            {
                // An /Encrypt dictionary with more than one entry throws ulhxtx before any filter
                // is read.
                if (encrypt.pmympf.Count > kbljmm.ohbdnm(1))
                {
                    throw new kbljbm(kbliwx.ulhxtx);
                }
                var cryptFilter = encrypt.pmympf.zfs("/CF");
                string method;
                int keyLength;
                // A /CF filter is preferred. Without one, /StmF must be present, or ulhxty is
                // thrown.
                if (cryptFilter == null)
                {
                    var streamFilter = encrypt.pmympf.zfs("/StmF");
                    if (streamFilter == null)
                    {
                        throw new kbljbm(kbliwx.ulhxty);
                    }
                    method = streamFilter.pmympf.nsftmw("/CFM");
                    keyLength = streamFilter.pmympf.zft("/Length");
                }
                else
                {
                    method = cryptFilter.pmympf.nsftmw("/CFM");
                    keyLength = cryptFilter.pmympf.zft("/Length");
                }


                // Any /CFM other than the exact /AESV2 name, including a missing one, selects
                // kbljaz.
                cryptAlgorithm = method == "/AESV2" ? new kbljaq() : (kbljat) new kbljaz();

                // A /Length equal to ohbdnm(67) is first mapped to ohbdnm(37), so it passes the
                // bound check that follows instead of throwing ulhxuk.
                if (keyLength == kbljmm.ohbdnm(67))
                {
                    keyLength = kbljmm.ohbdnm(37);
                }

                if (keyLength > kbljmm.ohbdnm(37))
                {
                    throw new kbljbm(kbliwx.ulhxuk);
                }
                return;
            }

            // Without /Encrypt, a nonzero /V still selects kbljaz. Otherwise cryptAlgorithm stays
            // null.
            if (((kbliyy)this).pmympf.zft("/V") != 0)
            {
                cryptAlgorithm = new kbljaz();
            }

        }


        internal byte[] CryptBytes(byte[] data, bool encrypt)
        {
            // When encrypting with the type matching ohbdnm(6), the data goes to kbljaq.mqctvl
            // without the null or empty check applied on the other path.
            if ((int)CryptAlgorithmType == kbljmm.ohbdnm(6) && encrypt)
                return (cryptAlgorithm as kbljaq).mqctvl(data);

            // Null or empty input is returned as the same reference, untransformed.
            return (data == null || data.Length == 0) ? data : cryptAlgorithm.mqctvm(data, encrypt);
        }


        /// <exception cref="Exception"/>
        internal void CryptObject(kblizq item, bool encrypt)
        {
            // avygqh runs with the object's upkort before any content is touched, so it comes
            // ahead of every string and stream of that object.
            this.avygqh(item.upkort);
            switch (item)
            {
                case kbliyy dictionary:
                    this.CryptDictionary(dictionary, encrypt);
                    return;
                case kbliyr array:
                    this.CryptArray(array, encrypt);
                    return;
                // For a kbljac, only the yvvxuv bytes are transformed, and only when they are
                // non-empty. Objects of other types fall through untouched.
                case kbljac stream:
                {
                    var bytes = stream.yvvxuv;
                    if (bytes != null && bytes.Length != 0)
                    {
                        stream.yvvxuv = cryptAlgorithm.mqctvm(bytes, encrypt);
                    }

                    return;
                }
            }
        }

        #region Permission

        internal kbljas Permission
        {
            get
            {
                // The value comes from the /R entry. Zero maps to the kbljas cast of ohbdnm(32),
                // and SetupEncryption takes this value as its starting permission bits.
                var flags = ((kbliyy)this).pmympf.zft("/R");
                if (flags == 0)
                {
                    return (kbljas)kbljmm.ohbdnm(32);
                }

                return (kbljas)flags;
            }
            set => ((kbliyy)this).pmympf.nsftmv("/R", (int) value);
        }
        #endregion

        #region Passwords

        public void CryptDocument(bool encrypt)
        {
            // Encrypt or decrypt all indirect objects except this dictionary.
            foreach (var entry in htpsch.htpsbr.dtdfxv)
            {
                // Skipping this object by reference keeps its own entries, such as the owner and
                // user values written by SetupEncryption, from being transformed.
                if (ReferenceEquals(entry.vbajjo, this))
                {
                    continue;
                }

                this.CryptObject(entry.vbajjo, encrypt);
            }
        }


        // The type of the crypt algorithm in use.
        public kbljar CryptAlgorithmType => cryptAlgorithm?.yykrvy ?? (kbljar)kbljmm.ohbdnm(0);


        /// <summary>
        /// Owner password
        /// </summary>
        public string OwnerPassword
        {
            set
            {
                // On the first password assignment, when htpsch.htpsbv.wsufnt is still zero,
                // kbljaz is created if needed and its type is recorded there. SetupEncryption
                // later reads that field to choose version, length and revision.
                if (htpsch.htpsbv.wsufnt == 0)
                {
                    if (cryptAlgorithm == null)
                    {
                        cryptAlgorithm = new kbljaz();
                    }
                    htpsch.htpsbv.wsufnt = cryptAlgorithm.yykrvy;
                }
                ownerPassword = value;
            }
        }

        /// <summary>
        /// User password
        /// </summary>
        public string UserPassword
        {
            set
            {
                // Same defaulting as OwnerPassword, but the type is recorded on htpsch.wbhgbs
                // rather than htpsch.htpsbv.
                if (htpsch.wbhgbs.wsufnt == 0)
                {
                    if (cryptAlgorithm == null)
                    {
                        cryptAlgorithm = new kbljaz();
                    }
                    htpsch.wbhgbs.wsufnt = cryptAlgorithm.yykrvy;
                }
                userPassword = value;
            }
        }

        #endregion

        #region Uvalue/Ovalue - Create/Obtain and cache Owner/User bytes


        // Checks the supplied password first as owner password, then as user password.
        public kbljbb ValidatePassword(string password)
        {
            // Any filter name other than the expected one, or a version outside ohbdnm(1) to
            // ohbdnm(2), throws ulhxuk before any key work starts.
            var filter = ((kbliyy)this).pmympf.zfv(kbljmn.uemyro("", 63199));
            var version = ((kbliyy)this).pmympf.zft(kbljmn.uemyro("", 61530));
            if (filter != kbljmn.uemyro("", 61607))
            {
                throw new kbljbm(kbliwx.ulhxuk);
            }

            if (version < kbljmm.ohbdnm(1) || version > kbljmm.ohbdnm(2))
            {
                throw new kbljbm(kbliwx.ulhxuk);
            }

            // The file id and the stored owner and user strings are turned back into bytes with
            // kbljbt.xbmspa, the same encoding SetupEncryption uses when writing them.
            var fileIdBytes = kbljbt.xbmspa.GetBytes(((kblizq)this).upkort.wbhgbs.jqjbon);
            var ownerBytes = kbljbt.xbmspa.GetBytes(((kbliyy)this).pmympf.nsftmw(kbljmn.uemyro("", 59683)));
            var permissions = ((kbliyy)this).pmympf.zft(kbljmn.uemyro("", 61232));
            var userBytes = kbljbt.xbmspa.GetBytes(((kbliyy)this).pmympf.nsftmw(kbljmn.uemyro("", 60797)));
            var revision = ((kbliyy)this).pmympf.zft(kbljmn.uemyro("", 60811));
            if (password == null)
            {
                password = string.Empty;
            }
            // Strong mode means the revision is not below ohbdnm(6). Strong mode compares only the
            // first ohbdnm(37) bytes, which is exactly the prefix ComputeUserValue encrypts.
            var strongEncryption = (revision < kbljmm.ohbdnm(6) ? 1 : 0) == kbljmm.ohbdnm(0);
            var compareLength = strongEncryption ? kbljmm.ohbdnm(37) : kbljmm.ohbdnm(38);

            // The owner attempt comes first. A match sets htpsch.wbhgbs.nvpvcr to true and returns
            // the kbljbb cast of ohbdnm(5). Otherwise the flag is cleared and the password is
            // tried as the user password, returning the casts of ohbdnm(1) or ohbdnm(0).
            // encryptionKey and userValue keep whatever the last attempt derived.
            this.InitializeWithOwnerPassword(fileIdBytes, password, ownerBytes, permissions, strongEncryption);
            if (this.EqualsUserValue(userBytes, compareLength))
            {
                htpsch.wbhgbs.nvpvcr = kbljmm.ohbdnm(1) != 0;
                return (kbljbb)kbljmm.ohbdnm(5);
            }
            htpsch.wbhgbs.nvpvcr = kbljmm.ohbdnm(0) != 0;

            this.InitializeWithUserPassword(fileIdBytes, password, ownerBytes, permissions, strongEncryption);
            return this.EqualsUserValue(userBytes, compareLength) ? (kbljbb)kbljmm.ohbdnm(1) : (kbljbb)kbljmm.ohbdnm(0);
        }
        #endregion

        #region Debug helper

        /// <summary>
        /// Because of the Conditional attribute, calls are dropped from builds without the DEBUG
        /// symbol. Each byte is appended as a space and two uppercase hex digits, so 10 becomes "
        /// 0A".
        /// </summary>
        [Conditional("DEBUG")]
        private static void DumpBytes(string label, byte[] bytes)
        {
            var text = label + ":";
            for (var i = kbljmm.ohbdnm(0); i < bytes.Length; i += kbljmm.ohbdnm(1))
            {
                text += string.Format(" {0:X2}", bytes[i]);
            }
        }

        #endregion

        #region SetKey - Used to create encryption key from padding and key bytes

        // Pads the password to the full key length with the padding bytes.
        public static byte[] PadPassword(string password)
        {
            // The result always has ohbdnm(38) bytes. A null password gets padding only. For a
            // five-character password, bytes 0 to 4 come from the encoded password and the padding
            // starts at position 5. Longer passwords are cut to ohbdnm(38) bytes.
            byte[] passwordKey = new byte[kbljmm.ohbdnm(38)];
            switch (password)
            {
                // if the password is null, set it to the padding
                case null:
                    System.Array.Copy(passwordPadding, kbljmm.ohbdnm(0), passwordKey, kbljmm.ohbdnm(0), kbljmm.ohbdnm(38));
                    break;
                default:
                {
                    var length = password.Length;
                    System.Array.Copy(kbljbt.xbmspa.GetBytes(password), kbljmm.ohbdnm(0), passwordKey, kbljmm.ohbdnm(0), Math.Min(length, kbljmm.ohbdnm(38)));
                    if (length < kbljmm.ohbdnm(38))
                    {
                        System.Array.Copy(passwordPadding, kbljmm.ohbdnm(0), passwordKey, length, kbljmm.ohbdnm(38) - length);
                    }
                    break;
                }
            }

            return passwordKey;
        }

        #endregion

        #region Compute*EncryptedKey methods

        // Computes the encryption key and the user value from a user password.
        private void InitializeWithUserPassword(byte[] documentId, string password, byte[] ownerKey, int permissions, bool strongEncryption)
        {
            // The padded password goes straight into key derivation, unlike the owner path, which
            // first transforms the stored owner value.
            this.ComputeEncryptionKey(documentId, PadPassword(password), ownerKey, permissions, strongEncryption);
            this.ComputeUserValue(documentId);
        }

        // Computes the encryption key and the user value from an owner password.
        private void InitializeWithOwnerPassword(byte[] documentId, string password, byte[] ownerKey, int permissions, bool strongEncryption)
        {
            // The owner value, transformed with a key from the owner password's hash, stands in
            // for the padded user password in the derivation that follows.
            var userPad = this.CryptWithPassword(ownerKey, PadPassword(password), strongEncryption);
            this.ComputeEncryptionKey(documentId, userPad, ownerKey, permissions, strongEncryption);
            this.ComputeUserValue(documentId);
        }

        // Encrypts or decrypts the data with a key derived from the padded password.
        private byte[] CryptWithPassword(byte[] data, byte[] paddedPassword, bool strongEncryption)
        {
            byte[] result = new byte[kbljmm.ohbdnm(38)];
            // The starting key material is the hash of the padded password, and data must hold at
            // least ohbdnm(38) bytes.
            byte[] hash = hashAlgorithm.ComputeHash(paddedPassword);

            if (strongEncryption)
            {
                byte[] roundKey = new byte[kbljmm.ohbdnm(37)];
                // Strong mode rehashes ohbdnm(103) times. It then runs ohbdnm(41) rounds over a
                // copy of data, and each round keys with the hash bytes XORed with the round
                // number. For example, hash byte 0x5A becomes 0x5B in round 1.
                for (int i = kbljmm.ohbdnm(0); i < kbljmm.ohbdnm(103); i += kbljmm.ohbdnm(1))
                {
                    hash = hashAlgorithm.ComputeHash(hash);
                }
                System.Array.Copy(data, kbljmm.ohbdnm(0), result, kbljmm.ohbdnm(0), kbljmm.ohbdnm(38));

                for (int round = kbljmm.ohbdnm(0); round < kbljmm.ohbdnm(41); round += kbljmm.ohbdnm(1))
                {
                    for (int i = kbljmm.ohbdnm(0); i < roundKey.Length; i += kbljmm.ohbdnm(1))
                    {
                        roundKey[i] = (byte)(hash[i] ^ round);
                    }

                    this.PrepareKey(roundKey);
                    this.EncryptInPlace(result);
                }

                return result;
            }

            // Weak mode keys once with the first ohbdnm(28) hash bytes and transforms data into
            // result in a single pass.
            this.avygqh(hash, kbljmm.ohbdnm(0), kbljmm.ohbdnm(28));
            this.Encrypt(data, result);
            return result;
        }

        // Computes the encryption key from the padded password, the owner value,
        // the permissions and the document id.
        private void ComputeEncryptionKey(byte[] documentId, byte[] paddedPassword, byte[] ownerKey, int permissions, bool strongEncryption)
        {
            // The caller's array is stored by reference, not copied.
            ownerValue = ownerKey;
            encryptionKey = new byte[strongEncryption ? kbljmm.ohbdnm(37) : kbljmm.ohbdnm(28)];

            // reset the hashAlgorithm
            hashAlgorithm.Initialize();

            // The hash input order is the padded password, the owner key, the permission bytes and
            // then the document id. Changing this order changes every derived key.
            hashAlgorithm.TransformBlock(paddedPassword, kbljmm.ohbdnm(0), paddedPassword.Length, paddedPassword, kbljmm.ohbdnm(0));
            hashAlgorithm.TransformBlock(ownerKey, kbljmm.ohbdnm(0), ownerKey.Length, ownerKey, kbljmm.ohbdnm(0));

            // Split the Int32 into four bytes
            var entry = new byte[kbljmm.ohbdnm(2)];
            // Byte 0 takes the low eight bits of permissions; the other bytes take the shifted
            // parts.
            entry[kbljmm.ohbdnm(0)] = (byte)permissions;
            entry[kbljmm.ohbdnm(1)] = (byte)(permissions >> kbljmm.ohbdnm(7));
            entry[kbljmm.ohbdnm(5)] = (byte)(permissions >> kbljmm.ohbdnm(37));
            entry[kbljmm.ohbdnm(6)] = (byte)(permissions >> kbljmm.ohbdnm(86));

            hashAlgorithm.TransformBlock(entry, kbljmm.ohbdnm(0), kbljmm.ohbdnm(2), entry, kbljmm.ohbdnm(0));
            hashAlgorithm.TransformBlock(documentId, kbljmm.ohbdnm(0), documentId.Length, documentId, kbljmm.ohbdnm(0));
            // The zero-length final block closes the hash after all parts have been fed through
            // TransformBlock, and only then is Hash read.
            hashAlgorithm.TransformFinalBlock(entry, kbljmm.ohbdnm(0), kbljmm.ohbdnm(0));

            var hash = hashAlgorithm.Hash;
            hashAlgorithm.Initialize();

            // Rehash only for the long key
            if (encryptionKey.Length == kbljmm.ohbdnm(37))
            {
                // Resetting after each rehash leaves the hash state fresh, which ComputeUserValue
                // relies on.
                for (var i = kbljmm.ohbdnm(0); i < kbljmm.ohbdnm(103); i += kbljmm.ohbdnm(1))
                {
                    hash = hashAlgorithm.ComputeHash(hash);
                    hashAlgorithm.Initialize();
                }
            }

            // Store as much as the key as needed
            System.Array.Copy(hash, kbljmm.ohbdnm(0), encryptionKey, kbljmm.ohbdnm(0), encryptionKey.Length);
        }

        /// <exception cref="Exception"/>
        private void ComputeUserValue(byte[] documentId)
        {
            // With a short key, the padding is encrypted with the key into userValue, and
            // documentId is not used.
            if (encryptionKey.Length != kbljmm.ohbdnm(37))
            {
                this.PrepareKey(encryptionKey);
                this.Encrypt(passwordPadding, userValue);
                return;
            }

            // Add the padding and the document id to the hash
            hashAlgorithm.TransformBlock(passwordPadding, kbljmm.ohbdnm(0), passwordPadding.Length, passwordPadding, kbljmm.ohbdnm(0));
            // On the long-key path, the hash covers the padding and then the document id, starting
            // from the fresh state that ComputeEncryptionKey leaves.
            hashAlgorithm.TransformFinalBlock(documentId, kbljmm.ohbdnm(0), documentId.Length);

            // Get the resulting key
            var hash = hashAlgorithm.Hash;
            hashAlgorithm.Initialize();

            System.Array.Copy(hash, kbljmm.ohbdnm(0), userValue, kbljmm.ohbdnm(0), kbljmm.ohbdnm(37));

            // The rest of the user value is filled with zeros
            var currentByteIndex = kbljmm.ohbdnm(37);
            // Only the tail beyond the hashed prefix is zeroed. That tail is never encrypted and,
            // in strong mode, never compared.
            while (currentByteIndex < kbljmm.ohbdnm(38))
            {
                userValue[currentByteIndex] = (byte)kbljmm.ohbdnm(0);
                currentByteIndex += kbljmm.ohbdnm(1);
            }

            // The hash buffer is reused as the round key, holding each key byte XORed with the
            // round number. For example, key byte 0x3C becomes 0x3E in round 2. Only the first
            // ohbdnm(37) bytes of userValue are transformed in place.
            for (var round = kbljmm.ohbdnm(0); round < kbljmm.ohbdnm(41); round += kbljmm.ohbdnm(1))
            {
                // Create a new key for each round
                for (int j = kbljmm.ohbdnm(0); j < encryptionKey.Length; j += kbljmm.ohbdnm(1))
                {
                    hash[j] = (byte)(encryptionKey[j] ^ round);
                }
                this.avygqh(hash, kbljmm.ohbdnm(0), encryptionKey.Length);
                // Encrypt the user value with the new key
                this.EncryptInPlace(userValue, kbljmm.ohbdnm(0), kbljmm.ohbdnm(37));
            }
        }

        /// <exception cref="Exception"/>
        private void PrepareKey(byte[] key) => this.avygqh(key, kbljmm.ohbdnm(0), key.Length);

        /// <exception cref="Exception"/>
        private void EncryptInPlace(byte[] data) => this.avygqh(data, kbljmm.ohbdnm(0), data.Length, data);

        /// <exception cref="Exception"/>
        private void EncryptInPlace(byte[] data, int offset, int length) => this.avygqh(data, offset, length, data);

        /// <exception cref="Exception"/>
        private void Encrypt(byte[] input, byte[] output) => this.avygqh(input, kbljmm.ohbdnm(0), input.Length, output);

        #endregion

        #region ComparePasswordHashBytes

        /// <summary>
        /// Returns false at the first differing byte. A value shorter than length throws
        /// IndexOutOfRangeException.
        /// </summary>
        private bool EqualsUserValue(byte[] value, int length)
        {
            for (var i = kbljmm.ohbdnm(0); i < length; i += kbljmm.ohbdnm(1))
            {
                if (userValue[i] != value[i])
                {
                    return kbljmm.ohbdnm(0) != 0;
                }
            }
            return kbljmm.ohbdnm(1) != 0;
        }
        #endregion
        #endregion

        #region Encrypting/Decrypting

        public void SetupEncryption()
        {
            // The permission bits start from the Permission property, which reads /R.
            int permissions = (int)Permission;
            kblizd version, length, revision;

            kbljar algorithm = htpsch.htpsbv.wsufnt;
            // The algorithm type recorded by OwnerPassword selects one of three sets of version,
            // length and revision. Any value other than ohbdnm(5) or ohbdnm(6), including zero,
            // takes the middle branch. An already chosen cryptAlgorithm is kept.
            if ((int)algorithm == kbljmm.ohbdnm(5))
            {
                version = new kblizd(kbljmm.ohbdnm(5));
                length = new kblizd(kbljmm.ohbdnm(67));
                revision = new kblizd(kbljmm.ohbdnm(6));
                cryptAlgorithm = cryptAlgorithm ?? new kbljaz();
            }
            else if ((int)algorithm != kbljmm.ohbdnm(6))
            {
                version = new kblizd(kbljmm.ohbdnm(1));
                length = new kblizd(kbljmm.ohbdnm(98));
                revision = new kblizd(kbljmm.ohbdnm(5));
                cryptAlgorithm = cryptAlgorithm ?? new kbljaz();
            }
            else
            {
                version = new kblizd(kbljmm.ohbdnm(2));
                length = new kblizd(kbljmm.ohbdnm(67));
                revision = new kblizd(kbljmm.ohbdnm(2));
                cryptAlgorithm = cryptAlgorithm ?? new kbljaq();
            }

            // Strong mode follows from the chosen length, so the ohbdnm(5) and ohbdnm(6) branches
            // use it and the middle branch does not.
            bool strongEncryption = length.nokhhs == kbljmm.ohbdnm(67);
            if (string.IsNullOrEmpty(userPassword)) userPassword = string.Empty;
            if (string.IsNullOrEmpty(ownerPassword)) ownerPassword = userPassword;
            permissions |= strongEncryption ? kbljmm.ohbdnm(1846) : kbljmm.ohbdnm(1845); // set reserved & must be 1's
            // The mask applies after the forced bits, so bits outside ohbdnm(36) are cleared even
            // if they were just set.
            permissions &= kbljmm.ohbdnm(36);
            var permissionsItem = new kblizd(permissions);

            var userPad = PadPassword(userPassword);
            var ownerPad = PadPassword(ownerPassword);
            hashAlgorithm.Initialize();
            // The new owner value is the padded user password transformed with a key from the
            // padded owner password. ValidatePassword's owner path reverses this to recover the
            // user pad.
            ownerValue = this.CryptWithPassword(userPad, ownerPad, strongEncryption);

            // Generate the key and the user value
            var documentId = kbljbt.xbmspa.GetBytes(htpsch.wbhgbs.jqjbon);
            // The key and user value come from the same InitializeWithUserPassword derivation that
            // ValidatePassword tries for a user password.
            this.InitializeWithUserPassword(documentId, userPassword, ownerValue, permissions, strongEncryption);

            // The byte arrays become strings with the same kbljbt.xbmspa encoding that
            // ValidatePassword uses to turn them back into bytes.
            var ownerString = new kbljab(kbljbt.xbmspa.GetString(ownerValue, kbljmm.ohbdnm(0), ownerValue.Length));
            var userString = new kbljab(kbljbt.xbmspa.GetString(userValue, kbljmm.ohbdnm(0), userValue.Length));

            // Associate all generated data with the Encrypt object
            ((kbliyy)this).pmympf[kbljmn.uemyro("", 60059)] = new kblizi(kbljmn.uemyro("", 60036));
            ((kbliyy)this).pmympf[kbljmn.uemyro("", 59105)] = version;
            ((kbliyy)this).pmympf[kbljmn.uemyro("", 62918)] = length;
            ((kbliyy)this).pmympf[kbljmn.uemyro("", 59026)] = revision;
            ((kbliyy)this).pmympf[kbljmn.uemyro("", 62811)] = ownerString;
            ((kbliyy)this).pmympf[kbljmn.uemyro("", 62704)] = userString;
            ((kbliyy)this).pmympf[kbljmn.uemyro("", 63579)] = permissionsItem;
        }

        #endregion
  

        /// <summary>
        /// Holds the entry names with their kbliyb flags, which kbliyo.kvdysi reads from this type
        /// to build the kbliyq shared by every instance.
        /// </summary>
        internal sealed class sxebad : kbljaw.mefmok
        {
            [kbliyb(kbliya.feearx | kbliya.feeasu)]
            public const string qjijch = "/R";
            [kbliyb(kbliya.feearv | kbliya.feeasu)]
            public const string qjijbc = "/O";
            [kbliyb(kbliya.feearv | kbliya.feeasu)]
            public const string qjijci = "/U";
            [kbliyb(kbliya.feearx | kbliya.feeasu)]
            public const string qjijbr = "/P";
            [kbliyb(kbliya.feearu | kbliya.feearv | kbliya.feeast)]
            public const string qjijcj = "/EncryptMetadata";

            private static kbliyq qjiiyw;
            /// <summary>
            /// Built on first access and then cached in qjiiyw for later calls.
            /// </summary>
            public static kbliyq hnesqr => qjiiyw ?? (qjiiyw = kbliyo.kvdysi(typeof(kbljay.sxebad)));
        }
        /// <summary>
        /// Every instance returns the one cached kbliyq from sxebad.
        /// </summary>
        internal override kbliyq yfclxu => kbljay.sxebad.hnesqr;

    }
}
