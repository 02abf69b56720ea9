/*
 * Manages a PDF encryption dictionary. On load, it picks a cipher handler from the crypt-filter
 * settings. dhpmot checks a password by recomputing the user entry, first treating the password as
 * an owner password and then as a user password. dhpmpj derives new owner, user and permission
 * entries and writes them for saving. Both paths leave the file key in encryptionKey. For each
 * object, dhpmpi mixes that key with the object's number and generation and keys securityHandler
 * with the result. Then dhpmor, dhpmos and the Process methods pass the object's strings, nested
 * dictionaries, arrays and stream data through that handler. The hasher, rc4State and entry
 * buffers are shared instance state that each call overwrites, so a key must be derived before any
 * object is transformed.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed partial class wxfacd : wxfacb
    {
        public const string mwyblj = "/AESV2";

        /// <summary>
        /// Extra bytes appended to the per-object hash in dhpmpi, only when the handler reports the
        /// AES method value.
        /// </summary>
        private static readonly byte[] aesSalt;

        /// <summary>
        /// Cipher that does the actual per-object transform. It stays null when the source
        /// dictionary names no filter and has a zero integer entry, and ebkuza then reports method
        /// zero.
        /// </summary>
        private wxfaby securityHandler;

        /// <summary>
        /// Padded as the owner password in dhpmpj, and it falls back to mwybln there when empty.
        /// </summary>
        internal string mwyblm;
        /// <summary>
        /// Padded as the user password in dhpmpj, and it is set to empty there when null.
        /// </summary>
        internal string mwybln;

        /// <summary>
        /// Fixed bytes that dhpmov appends after a short password. ComputeUserEntryValue also
        /// encrypts or hashes them to form the user entry.
        /// </summary>
        private static readonly byte[] passwordPadding;

        /// <summary>
        /// File-level key set by ComputeEncryptionKey. Its length, chosen by strength128Bits,
        /// selects the branch in ComputeUserEntryValue and the key length in dhpmpi.
        /// </summary>
        private byte[] encryptionKey;

        private byte[] objectKey;

        private int objectKeyLength;

        /// <summary>
        /// One hash instance reused by every derivation. Each method calls Initialize before or
        /// after use, because leftover input would corrupt the next digest.
        /// </summary>
        private readonly wxfaca hasher = new wxfaca();

        /// <summary>
        /// Permutation state rebuilt by every PrepareRc4Key call and then consumed by dhpmpg.
        /// </summary>
        private readonly byte[] rc4State = new byte[wxfbbf.ohecwr(19)];

        private byte[] ownerEntry = new byte[wxfbbf.ohecwr(38)];

        /// <summary>
        /// Holds the most recently computed user entry, which UserEntryMatches compares against the
        /// value stored in the document.
        /// </summary>
        private readonly byte[] userEntry = new byte[wxfbbf.ohecwr(38)];

        internal wxfacd(wxfaae source) : base(source)
        {
            ReadEncryptionSettings();
        }

        internal wxfacd(wxfaad dictionary) : base(dictionary)
        {
            ReadEncryptionSettings();
        }

        /// <summary>
        /// Recurses through nested arrays and dictionaries so that every string at any depth is
        /// transformed. Items of any other type are left alone.
        /// </summary>
        private void ProcessArray(wxezzw array, bool encrypt)
        {
            int count = array.ykaiqi.Count;
            for (int index = wxfbbf.ohecwr(0); index < count; index += wxfbbf.ohecwr(1))
            {
                wxfaak item = array.ykaiqi[index];

                wxfabg text = item as wxfabg;
                if (text != null)
                {
                    ProcessString(text, encrypt);
                    continue;
                }

                wxfaad dictionary = item as wxfaad;
                if (dictionary != null)
                {
                    ProcessDictionary(dictionary, encrypt);
                    continue;
                }

                wxezzw child = item as wxezzw;
                if (child != null)
                {
                    ProcessArray(child, encrypt);
                }
            }
        }

        /// <summary>
        /// First transforms the entry values in place, then handles data attached to the dictionary
        /// itself. Both branches rely on dhpmpi having keyed securityHandler for the owning object.
        /// </summary>
        private void ProcessDictionary(wxfaad dictionary, bool encrypt)
        {
            foreach (KeyValuePair<string, wxfaak> entry in dictionary.uvdlns)
            {
                wxfabg text = entry.Value as wxfabg;
                if (text != null)
                {
                    ProcessString(text, encrypt);
                    continue;
                }

                wxfaad child = entry.Value as wxfaad;
                if (child != null)
                {
                    ProcessDictionary(child, encrypt);
                    continue;
                }

                wxezzw array = entry.Value as wxezzw;
                if (array != null)
                {
                    ProcessArray(array, encrypt);
                }
            }

            // Dictionaries without attached data have nothing more to transform.
            if (dictionary.uvdlnt == null)
            {
                return;
            }

            if (dictionary.mwybkd != encrypt)
            {
                return;
            }

            byte[] data = dictionary.uvdlnt.ubexuf;
            // Empty attached data is left as is instead of being passed to the handler.
            if (data.Length == 0)
            {
                return;
            }

            dictionary.uvdlnt.ubexuf = securityHandler.qcwvvu(data, encrypt);
            dictionary.mwybkd = encrypt;
        }

        private void ProcessString(wxfabg text, bool encrypt)
        {
            // Skips strings whose vgnpgy count is zero, so empty strings never reach the cipher.
            if (text.vgnpgy == 0)
            {
                return;
            }

            byte[] data = text.vgnpgu;
            text.vgnpgu = securityHandler.qcwvvu(data, encrypt);
        }

        /// <summary>
        /// Chooses securityHandler from the source dictionary. A crypt-filter dictionary wins when
        /// present. Otherwise, a nonzero integer entry selects the default wxface handler.
        /// </summary>
        private void ReadEncryptionSettings()
        {
            wxfaad cryptFilters = uvdlns.syonkm(wxfbbi.ohecxb("", 62952));
            if (cryptFilters != null)
            {
                // More than the permitted number of crypt filters is rejected outright.
                if (cryptFilters.uvdlns.Count > wxfbbf.ohecwr(1))
                {
                    throw new wxfacr(wxezyc.slegcm);
                }

                string method;
                int length;
                wxfaad filter = cryptFilters.uvdlns.syonkm(wxfbbi.ohecxb("", 60134));
                // The primary filter name is tried first. If it is missing, a second name is
                // tried, and only when both are absent does loading fail.
                if (filter == null)
                {
                    wxfaad fallbackFilter = cryptFilters.uvdlns.syonkm(wxfbbi.ohecxb("", 61147));
                    if (fallbackFilter == null)
                    {
                        throw new wxfacr(wxezyc.slegcn);
                    }

                    method = fallbackFilter.uvdlns.syonky(wxfbbi.ohecxb("", 57811));
                    length = fallbackFilter.uvdlns.syonkn(wxfbbi.ohecxb("", 61657));
                }
                else
                {
                    method = filter.uvdlns.syonky(wxfbbi.ohecxb("", 57811));
                    length = filter.uvdlns.syonkn(wxfbbi.ohecxb("", 61657));
                }

                // Only the one matching method name selects wxfabv. Any other method, including a
                // null one, gets wxface.
                if (method == wxfbbi.ohecxb("", 63182))
                {
                    securityHandler = new wxfabv();
                }
                else
                {
                    securityHandler = new wxface();
                }

                if (length == wxfbbf.ohecwr(41))
                {
                    length = wxfbbf.ohecwr(37);
                }

                // A key length above the accepted maximum, after the adjustment above, fails with
                // the same error that dhpmot raises for unsupported settings.
                if (length > wxfbbf.ohecwr(37))
                {
                    throw new wxfacr(wxezyc.slegcz);
                }

                return;
            }

            if (uvdlns.syonkn(wxfbbi.ohecxb("", 61055)) != 0)
            {
                securityHandler = new wxface();
            }
        }

        /// <summary>
        /// Transforms a raw byte block with the handler that is currently keyed. When encrypting
        /// with the method value that selects wxfabv, the block goes to that handler's fpghrd
        /// instead. Null or empty input is returned unchanged.
        /// </summary>
        internal byte[] dhpmoq(byte[] data, bool encrypt)
        {
            if ((int) ebkuza == wxfbbf.ohecwr(7) & encrypt)
            {
                return (securityHandler as wxfabv).fpghrd(data);
            }

            if (data != null && data.Length != 0)
            {
                return securityHandler.qcwvvu(data, encrypt);
            }

            return data;
        }

        /// <summary>
        /// Keys the handler for this object's identifier first, so the transforms that follow use
        /// the per-object key. Then it dispatches on the object's type. Streams are transformed
        /// only when khddob is nonzero.
        /// </summary>
        internal void dhpmor(wxfaav item, bool encrypt)
        {
            dhpmpi(item.mkqkrj);

            wxfaad dictionary = item as wxfaad;
            if (dictionary != null)
            {
                ProcessDictionary(dictionary, encrypt);
                return;
            }

            wxezzw array = item as wxezzw;
            if (array != null)
            {
                ProcessArray(array, encrypt);
                return;
            }

            wxfabh stream = item as wxfabh;
            if (stream == null)
            {
                return;
            }

            if (stream.khddob != 0)
            {
                stream.khddny = securityHandler.qcwvvu(stream.khddny, encrypt);
            }
        }

        /// <summary>
        /// Clears the writer's active encryption object while this dictionary is written and
        /// restores it afterwards, so its own entries are written with no encryption object set on
        /// the writer.
        /// </summary>
        internal override void xurfxm(wxfacs writer)
        {
            wxfacd activeEncryption = writer.pjfftv;
            writer.pjfftv = null;
            base.xurfxm(writer);
            writer.pjfftv = activeEncryption;
        }

        internal wxfabx ebkuyz
        {
            get
            {
                // A stored value of zero is replaced by a fixed default permission set.
                wxfabx permissions = (wxfabx) uvdlns.syonkn(wxfbbi.ohecxb("", 63234));
                if ((int) permissions == 0)
                {
                    permissions = (wxfabx) wxfbbf.ohecwr(33);
                }

                return permissions;
            }
            set
            {
                uvdlns.syonle(wxfbbi.ohecxb("", 63682), (int) value);
            }
        }

        /// <summary>
        /// Applies dhpmor in one direction to every entry in the object table. It skips the entry
        /// that holds this dictionary, so the encryption settings stay readable.
        /// </summary>
        public void dhpmos(bool encrypt)
        {
            wxfafs[] entries = mwybkc.mwybjm.jjbvlj;
            for (int index = wxfbbf.ohecwr(0); index < entries.Length; index += wxfbbf.ohecwr(1))
            {
                wxfafs entry = entries[index];
                if ((object) entry.lhjahi == (object) this)
                {
                    continue;
                }

                dhpmor(entry.lhjahi, encrypt);
            }
        }

        public wxfabw ebkuza
        {
            get
            {
                // Reading the field once into a local gives a single null check and a single read
                // of the handler.
                wxfaby handler = securityHandler;
                if (handler == null)
                {
                    return (wxfabw) wxfbbf.ohecwr(0);
                }

                return handler.siefbw;
            }
        }

        /// <summary>
        /// Stores the owner password. If no method is recorded yet, it creates the default handler
        /// when needed and records that handler's method, so dhpmpj later has a method to branch
        /// on.
        /// </summary>
        public string ebkuzb
        {
            set
            {
                if ((int) mwybkc.mwybjq.thfivg == 0)
                {
                    if (securityHandler == null)
                    {
                        securityHandler = new wxface();
                    }

                    mwybkc.mwybjq.thfivg = securityHandler.siefbw;
                }

                mwyblm = value;
            }
        }

        /// <summary>
        /// Same as ebkuzb but for the user password, with the method recorded in mwybkc.hwnkwk.
        /// </summary>
        public string ebkuzc
        {
            set
            {
                if ((int) mwybkc.hwnkwk.thfivg == 0)
                {
                    if (securityHandler == null)
                    {
                        securityHandler = new wxface();
                    }

                    mwybkc.hwnkwk.thfivg = securityHandler.siefbw;
                }

                mwybln = value;
            }
        }

        /// <summary>
        /// Authenticates a password. Unsupported filter names or versions outside the accepted
        /// range throw. A null password is treated as empty. The owner path is tried first, and on
        /// success it sets the rkncda flag and returns the owner result. Otherwise the user path is
        /// tried, and if neither matches it returns value zero. Either attempt leaves encryptionKey
        /// derived from the last password tried.
        /// </summary>
        public wxfacg dhpmot(string password)
        {
            string filter = uvdlns.syonkr(wxfbbi.ohecxb("", 60575));
            int version = uvdlns.syonkn(wxfbbi.ohecxb("", 58443));
            if (filter != wxfbbi.ohecxb("", 59315) || version < wxfbbf.ohecwr(1) || version > wxfbbf.ohecwr(2))
            {
                throw new wxfacr(wxezyc.slegcz);
            }

            byte[] documentId = wxfacy.ehfpoh.GetBytes(mkqkro.hwnkvz.upenqj);
            byte[] ownerEntryValue = wxfacy.ehfpoh.GetBytes(uvdlns.syonky(wxfbbi.ohecxb("", 62607)));
            byte[] userEntryValue = wxfacy.ehfpoh.GetBytes(uvdlns.syonky(wxfbbi.ohecxb("", 57711)));
            int permissions = uvdlns.syonkn(wxfbbi.ohecxb("", 62156));
            int revision = uvdlns.syonkn(wxfbbi.ohecxb("", 61377));
            if (password == null)
            {
                password = string.Empty;
            }

            // For the stronger revision, only the leading part of the user entry is compared,
            // because ComputeUserEntryValue zero-fills the rest of the buffer.
            bool strength128Bits = revision >= wxfbbf.ohecwr(7);
            int compareLength = strength128Bits ? wxfbbf.ohecwr(37) : wxfbbf.ohecwr(38);

            // Recovers the user pad by decrypting the stored owner entry with the owner password.
            // It then derives the key and user entry from that pad, exactly as a user login would.
            ComputeUserEntryFromOwnerPassword(documentId, password, ownerEntryValue, permissions, strength128Bits);
            if (UserEntryMatches(userEntryValue, compareLength))
            {
                mwybkc.hwnkwk.rkncda = true;
                return (wxfacg) wxfbbf.ohecwr(6);
            }

            mwybkc.hwnkwk.rkncda = false;

            ComputeUserEntry(documentId, password, ownerEntryValue, permissions, strength128Bits);
            if (UserEntryMatches(userEntryValue, compareLength))
            {
                return (wxfacg) wxfbbf.ohecwr(1);
            }

            return (wxfacg) wxfbbf.ohecwr(0);
        }

        /// <summary>
        /// Returns a fresh fixed-length buffer. For example, a 5-character password fills the first
        /// 5 bytes, and the leading padding bytes fill the rest. A password at or above the full
        /// length is truncated, and a null password yields pure padding.
        /// </summary>
        public static byte[] dhpmov(string password)
        {
            byte[] padded = new byte[wxfbbf.ohecwr(38)];
            if (password == null)
            {
                Array.Copy(passwordPadding, wxfbbf.ohecwr(0), padded, wxfbbf.ohecwr(0), wxfbbf.ohecwr(38));
                return padded;
            }

            int length = password.Length;
            Array.Copy(wxfacy.ehfpoh.GetBytes(password), wxfbbf.ohecwr(0), padded, wxfbbf.ohecwr(0),
                       Math.Min(length, wxfbbf.ohecwr(38)));
            if (length >= wxfbbf.ohecwr(38))
            {
                return padded;
            }

            Array.Copy(passwordPadding, wxfbbf.ohecwr(0), padded, length, wxfbbf.ohecwr(38) - length);
            return padded;
        }

        private void ComputeUserEntry(byte[] documentId, string userPassword, byte[] ownerEntryValue, int permissions,
                                      bool strength128Bits)
        {
            ComputeEncryptionKey(documentId, dhpmov(userPassword), ownerEntryValue, permissions, strength128Bits);
            ComputeUserEntryValue(documentId);
        }

        /// <summary>
        /// Both steps overwrite encryptionKey and userEntry, so the result of a previous attempt is
        /// lost.
        /// </summary>
        private void ComputeUserEntryFromOwnerPassword(byte[] documentId, string ownerPassword, byte[] ownerEntryValue,
                                                       int permissions, bool strength128Bits)
        {
            byte[] userPad = ComputeOwnerEntry(ownerEntryValue, dhpmov(ownerPassword), strength128Bits);
            ComputeEncryptionKey(documentId, userPad, ownerEntryValue, permissions, strength128Bits);
            ComputeUserEntryValue(documentId);
        }

        /// <summary>
        /// Encrypts userPad with a key hashed from ownerPad. The stronger setting rehashes the
        /// digest many times and then runs repeated cipher passes, each keyed by the digest XORed
        /// with the pass index. In dhpmot the same code is called with the stored owner entry as
        /// input.
        /// </summary>
        private byte[] ComputeOwnerEntry(byte[] userPad, byte[] ownerPad, bool strength128Bits)
        {
            byte[] result = new byte[wxfbbf.ohecwr(38)];
            byte[] digest = hasher.ComputeHash(ownerPad);
            if (!strength128Bits)
            {
                // The weaker setting keys the cipher from only the leading part of the digest and
                // makes a single pass.
                PrepareRc4Key(digest, wxfbbf.ohecwr(0), wxfbbf.ohecwr(29));
                Rc4Transform(userPad, result);
                return result;
            }

            byte[] roundKey = new byte[wxfbbf.ohecwr(37)];
            for (int index = wxfbbf.ohecwr(0); index < wxfbbf.ohecwr(100); index += wxfbbf.ohecwr(1))
            {
                digest = hasher.ComputeHash(digest);
            }

            Array.Copy(userPad, wxfbbf.ohecwr(0), result, wxfbbf.ohecwr(0), wxfbbf.ohecwr(38));
            for (int round = wxfbbf.ohecwr(0); round < wxfbbf.ohecwr(49); round += wxfbbf.ohecwr(1))
            {
                for (int index = wxfbbf.ohecwr(0); index < roundKey.Length; index += wxfbbf.ohecwr(1))
                {
                    // The pass index is XORed into every key byte, so pass 0 uses the digest
                    // unchanged and each later pass uses a different key.
                    roundKey[index] = (byte) (digest[index] ^ round);
                }

                PrepareRc4Key(roundKey);
                Rc4TransformInPlace(result);
            }

            return result;
        }

        /// <summary>
        /// Hashes the padded password, owner entry, permission bytes and document ID in that order.
        /// For long keys it rehashes repeatedly, then truncates to the key length. It also records
        /// the owner entry that was used.
        /// </summary>
        private void ComputeEncryptionKey(byte[] documentId, byte[] paddedPassword, byte[] ownerEntryValue,
                                          int permissions, bool strength128Bits)
        {
            ownerEntry = ownerEntryValue;
            encryptionKey = new byte[strength128Bits ? wxfbbf.ohecwr(37) : wxfbbf.ohecwr(29)];

            hasher.Initialize();
            hasher.TransformBlock(paddedPassword, wxfbbf.ohecwr(0), paddedPassword.Length, paddedPassword,
                                  wxfbbf.ohecwr(0));
            hasher.TransformBlock(ownerEntryValue, wxfbbf.ohecwr(0), ownerEntryValue.Length, ownerEntryValue,
                                  wxfbbf.ohecwr(0));

            byte[] permissionBytes = new byte[wxfbbf.ohecwr(2)];
            // The permissions are fed to the hash least significant byte first.
            permissionBytes[wxfbbf.ohecwr(0)] = (byte) permissions;
            permissionBytes[wxfbbf.ohecwr(1)] = (byte) (permissions >> wxfbbf.ohecwr(8));
            permissionBytes[wxfbbf.ohecwr(6)] = (byte) (permissions >> wxfbbf.ohecwr(37));
            permissionBytes[wxfbbf.ohecwr(7)] = (byte) (permissions >> wxfbbf.ohecwr(82));
            hasher.TransformBlock(permissionBytes, wxfbbf.ohecwr(0), wxfbbf.ohecwr(2), permissionBytes,
                                  wxfbbf.ohecwr(0));
            hasher.TransformBlock(documentId, wxfbbf.ohecwr(0), documentId.Length, documentId, wxfbbf.ohecwr(0));
            // A zero-length final block only closes the hash so that Hash becomes available.
            hasher.TransformFinalBlock(permissionBytes, wxfbbf.ohecwr(0), wxfbbf.ohecwr(0));

            byte[] digest = hasher.Hash;
            hasher.Initialize();

            // Only the long key gets the extra rehash rounds, and each round reinitializes the
            // hasher before the next one.
            if (encryptionKey.Length == wxfbbf.ohecwr(37))
            {
                for (int round = wxfbbf.ohecwr(0); round < wxfbbf.ohecwr(100); round += wxfbbf.ohecwr(1))
                {
                    digest = hasher.ComputeHash(digest);
                    hasher.Initialize();
                }
            }

            Array.Copy(digest, wxfbbf.ohecwr(0), encryptionKey, wxfbbf.ohecwr(0), encryptionKey.Length);
        }

        /// <summary>
        /// Computes the expected user entry from encryptionKey. A short key simply encrypts the
        /// padding. A long key hashes the padding with the document ID, keeps the leading digest
        /// bytes, zero-fills the tail, and applies repeated passes keyed by the key XORed with the
        /// pass index.
        /// </summary>
        private void ComputeUserEntryValue(byte[] documentId)
        {
            if (encryptionKey.Length != wxfbbf.ohecwr(37))
            {
                PrepareRc4Key(encryptionKey);
                Rc4Transform(passwordPadding, userEntry);
                return;
            }

            hasher.TransformBlock(passwordPadding, wxfbbf.ohecwr(0), passwordPadding.Length, passwordPadding,
                                  wxfbbf.ohecwr(0));
            hasher.TransformFinalBlock(documentId, wxfbbf.ohecwr(0), documentId.Length);
            byte[] digest = hasher.Hash;
            hasher.Initialize();

            Array.Copy(digest, wxfbbf.ohecwr(0), userEntry, wxfbbf.ohecwr(0), wxfbbf.ohecwr(37));
            for (int index = wxfbbf.ohecwr(37); index < wxfbbf.ohecwr(38); index += wxfbbf.ohecwr(1))
            {
                userEntry[index] = (byte) wxfbbf.ohecwr(0);
            }

            for (int round = wxfbbf.ohecwr(0); round < wxfbbf.ohecwr(49); round += wxfbbf.ohecwr(1))
            {
                for (int index = wxfbbf.ohecwr(0); index < encryptionKey.Length; index += wxfbbf.ohecwr(1))
                {
                    // The digest array is reused as the scratch key buffer, which is safe here
                    // because its first bytes were already copied into userEntry.
                    digest[index] = (byte) (encryptionKey[index] ^ round);
                }

                PrepareRc4Key(digest, wxfbbf.ohecwr(0), encryptionKey.Length);
                Rc4TransformInPlace(userEntry, wxfbbf.ohecwr(0), wxfbbf.ohecwr(37));
            }
        }

        private void PrepareRc4Key(byte[] key)
        {
            PrepareRc4Key(key, wxfbbf.ohecwr(0), key.Length);
        }

        /// <summary>
        /// Resets rc4State to the identity permutation and then swaps entries driven by the key
        /// bytes, with the key index cycling through the given slice. A length of zero raises
        /// DivideByZeroException in the modulo.
        /// </summary>
        private void PrepareRc4Key(byte[] key, int offset, int length)
        {
            int keyIndex = wxfbbf.ohecwr(0);
            int swapIndex = wxfbbf.ohecwr(0);

            for (int index = wxfbbf.ohecwr(0); index < wxfbbf.ohecwr(19); index += wxfbbf.ohecwr(1))
            {
                rc4State[index] = (byte) index;
            }

            for (int index = wxfbbf.ohecwr(0); index < wxfbbf.ohecwr(19); index += wxfbbf.ohecwr(1))
            {
                swapIndex = (key[keyIndex + offset] + rc4State[index] + swapIndex) & wxfbbf.ohecwr(28);
                byte temp = rc4State[index];
                rc4State[index] = rc4State[swapIndex];
                rc4State[swapIndex] = temp;
                keyIndex = (keyIndex + wxfbbf.ohecwr(1)) % length;
            }
        }

        private void Rc4TransformInPlace(byte[] data)
        {
            dhpmpg(data, wxfbbf.ohecwr(0), data.Length, data);
        }

        private void Rc4TransformInPlace(byte[] data, int offset, int length)
        {
            dhpmpg(data, offset, length, data);
        }

        private void Rc4Transform(byte[] input, byte[] output)
        {
            dhpmpg(input, wxfbbf.ohecwr(0), input.Length, output);
        }

        /// <summary>
        /// Compares only the first length bytes. It assumes value is at least that long, and a
        /// shorter stored entry raises IndexOutOfRangeException.
        /// </summary>
        private bool UserEntryMatches(byte[] value, int length)
        {
            for (int index = wxfbbf.ohecwr(0); index < length; index += wxfbbf.ohecwr(1))
            {
                if (userEntry[index] != value[index])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Derives the per-object key. It hashes encryptionKey followed by the low bytes of the
        /// object number and generation, and appends aesSalt for the AES method. The result is
        /// capped at a maximum length, handed to securityHandler, and kept in objectKey.
        /// </summary>
        internal void dhpmpi(wxfaaw objectId)
        {
            byte[] objectSeed = new byte[wxfbbf.ohecwr(29)];

            hasher.Initialize();
            objectSeed[wxfbbf.ohecwr(0)] = (byte) objectId.othckc;
            objectSeed[wxfbbf.ohecwr(1)] = (byte) (objectId.othckc >> wxfbbf.ohecwr(8));
            objectSeed[wxfbbf.ohecwr(6)] = (byte) (objectId.othckc >> wxfbbf.ohecwr(37));
            objectSeed[wxfbbf.ohecwr(7)] = (byte) objectId.othcka;
            objectSeed[wxfbbf.ohecwr(2)] = (byte) (objectId.othcka >> wxfbbf.ohecwr(8));
            hasher.TransformBlock(encryptionKey, wxfbbf.ohecwr(0), encryptionKey.Length, encryptionKey,
                                  wxfbbf.ohecwr(0));
            hasher.TransformFinalBlock(objectSeed, wxfbbf.ohecwr(0), objectSeed.Length);
            if ((int) securityHandler.siefbw == wxfbbf.ohecwr(7))
            {
                hasher.TransformFinalBlock(aesSalt, wxfbbf.ohecwr(0), aesSalt.Length);
            }

            objectKey = hasher.Hash;
            hasher.Initialize();

            // The key grows by the seed size over the file key but never beyond the cap. For
            // example, a short file key gets the full sum, while a long key is clamped.
            objectKeyLength = encryptionKey.Length + wxfbbf.ohecwr(29);
            if (objectKeyLength > wxfbbf.ohecwr(37))
            {
                objectKeyLength = wxfbbf.ohecwr(37);
            }

            securityHandler.qcwvvt(objectKey, wxfbbf.ohecwr(0), objectKeyLength);
        }

        /// <summary>
        /// Builds fresh encryption entries for saving. It picks the version, key length and
        /// revision from the recorded method, fills in missing passwords, and forces and masks
        /// permission bits. It then computes the owner entry before the user entry, because the
        /// user entry hashes it. Finally it writes all the values into this dictionary.
        /// </summary>
        public void dhpmpj()
        {
            wxfaai version;
            wxfaai keyLength;
            wxfaai revision;
            int permissions = (int) ebkuyz;

            wxfabw method = mwybkc.mwybjq.thfivg;
            if ((int) method == wxfbbf.ohecwr(6))
            {
                version = new wxfaai(wxfbbf.ohecwr(6));
                keyLength = new wxfaai(wxfbbf.ohecwr(41));
                revision = new wxfaai(wxfbbf.ohecwr(7));
                // Each branch creates a handler only if none exists yet, so a handler chosen
                // earlier through the password setters is kept.
                if (securityHandler == null)
                {
                    securityHandler = new wxface();
                }
            }
            else if ((int) method != wxfbbf.ohecwr(7))
            {
                version = new wxfaai(wxfbbf.ohecwr(1));
                keyLength = new wxfaai(wxfbbf.ohecwr(94));
                revision = new wxfaai(wxfbbf.ohecwr(6));
                if (securityHandler == null)
                {
                    securityHandler = new wxface();
                }
            }
            else
            {
                version = new wxfaai(wxfbbf.ohecwr(2));
                keyLength = new wxfaai(wxfbbf.ohecwr(41));
                revision = new wxfaai(wxfbbf.ohecwr(2));
                if (securityHandler == null)
                {
                    securityHandler = new wxfabv();
                }
            }

            // Key strength follows from the chosen key length rather than from the method value.
            bool strength128Bits = keyLength.sxtsrc == wxfbbf.ohecwr(41);
            if (string.IsNullOrEmpty(mwybln))
            {
                mwybln = string.Empty;
            }

            // An empty owner password reuses the user password, so the owner entry can still be
            // computed.
            if (string.IsNullOrEmpty(mwyblm))
            {
                mwyblm = mwybln;
            }

            // Sets the required bits for the chosen strength and then clears bits outside the
            // allowed mask.
            permissions |= strength128Bits ? wxfbbf.ohecwr(4208) : wxfbbf.ohecwr(306);
            permissions &= wxfbbf.ohecwr(36);
            wxfaai permissionsValue = new wxfaai(permissions);

            byte[] userPad = dhpmov(mwybln);
            byte[] ownerPad = dhpmov(mwyblm);
            hasher.Initialize();
            ownerEntry = ComputeOwnerEntry(userPad, ownerPad, strength128Bits);

            byte[] documentId = wxfacy.ehfpoh.GetBytes(mwybkc.hwnkvz.upenqj);
            ComputeUserEntry(documentId, mwybln, ownerEntry, permissions, strength128Bits);

            // The raw entry bytes are converted to strings with the same encoding that dhpmot uses
            // to read them back.
            wxfabg ownerValue = new wxfabg(wxfacy.ehfpoh.GetString(ownerEntry, wxfbbf.ohecwr(0), ownerEntry.Length));
            wxfabg userValue = new wxfabg(wxfacy.ehfpoh.GetString(userEntry, wxfbbf.ohecwr(0), userEntry.Length));

            uvdlns[wxfbbi.ohecxb("", 61632)] = new wxfaan(wxfbbi.ohecxb("", 57404));
            uvdlns[wxfbbi.ohecxb("", 62959)] = version;
            uvdlns[wxfbbi.ohecxb("", 57530)] = keyLength;
            uvdlns[wxfbbi.ohecxb("", 61180)] = revision;
            uvdlns[wxfbbi.ohecxb("", 62812)] = ownerValue;
            uvdlns[wxfbbi.ohecxb("", 62226)] = userValue;
            uvdlns[wxfbbi.ohecxb("", 59448)] = permissionsValue;
        }

        internal override wxezzv ynhldd
        {
            get { return vofoip.wivnso; }
        }

        /// <summary>
        /// Describes the encryption-specific keys, each tagged with flags, for the shared metadata
        /// lookup in ynhldd.
        /// </summary>
        internal sealed class vofoip : wxfacb.gtyjxi
        {
            [wxezzg(wxezzf.hyrenf | wxezzf.hyreoc)]
            public const string tgkloh = "/R";

            [wxezzg(wxezzf.hyrend | wxezzf.hyreoc)]
            public const string tgklnc = "/O";

            [wxezzg(wxezzf.hyrend | wxezzf.hyreoc)]
            public const string tgkloi = "/U";

            [wxezzg(wxezzf.hyrenf | wxezzf.hyreoc)]
            public const string tgklnr = "/P";

            [wxezzg(wxezzf.hyrenc | wxezzf.hyrend | wxezzf.hyreob)]
            public const string tgkloj = "/EncryptMetadata";

            private static wxezzv tgklkw;

            /// <summary>
            /// Builds the metadata on first access and caches it in tgklkw for later calls.
            /// </summary>
            public static wxezzv wivnso
            {
                get
                {
                    wxezzv metadata = tgklkw;
                    if (metadata == null)
                    {
                        metadata = wxezzt.jgohsn(typeof(wxfacd.vofoip));
                        tgklkw = metadata;
                    }

                    return metadata;
                }
            }
        }
    }
}
