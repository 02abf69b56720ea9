/*
 * Handles a PDF encryption dictionary under the Standard filter: it reads its parameters, checks a
 * password, and encrypts or decrypts the strings and stream data inside document objects. The
 * constructors read any Encrypt dictionary and choose the cipher. wwsygr then derives
 * encryptionKey from the password with the curbjf hash and the RC4 routines below, and tests it
 * against the stored O entry. For each object, wwsygp calls wwsyhg to mix that key with the
 * object's reference numbers and load the result into cipher before transforming. The hash object,
 * rc4State and computedEntry are shared scratch state, so these steps must run one at a time and
 * in this order.
 */
using System;
using System.Collections.Generic;
using ns28;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Encryption dictionary object that also owns the key material for the document it protects.
    /// </summary>
    internal sealed class curbji : curbjg
    {
        public const string qfoaqs = "/AESV2";
        /// <summary>
        /// Extra bytes fed into the per-object hash in wwsyhg when cipher.vrhnfe matches the
        /// curcik.emplcv(4) mode.
        /// </summary>
        private static readonly byte[] AesSalt;
        /// <summary>
        /// Chosen by ReadEncryptDictionary or lazily by the cphwdu/cphwdv setters; it stays null
        /// when neither runs and V is zero.
        /// </summary>
        private curbjd cipher;
        /// <summary>
        /// Stored by the cphwdu setter; nothing in this class reads it back.
        /// </summary>
        internal string qfoaqv;
        /// <summary>
        /// Stored by the cphwdv setter.
        /// </summary>
        internal string qfoaqw;
        /// <summary>
        /// Fixed pad appended to short passwords by wwsygt, and used as RC4 input when building
        /// computedEntry.
        /// </summary>
        private static readonly byte[] PasswordPadding;
        /// <summary>
        /// Document-wide key that wwsygr leaves behind from whichever password path it ran last;
        /// wwsyhg needs it set.
        /// </summary>
        private byte[] encryptionKey;
        /// <summary>
        /// Digest of encryptionKey plus object salt; only its first objectKeyLength bytes are
        /// handed to cipher.
        /// </summary>
        private byte[] objectKey;
        private int objectKeyLength;
        /// <summary>
        /// One hash instance reused throughout; each use either calls Initialize or relies on the
        /// previous step having reset it.
        /// </summary>
        private readonly curbjf hash = new curbjf();
        /// <summary>
        /// RC4 permutation, rebuilt by every InitRc4 call and stirred by every Rc4Transform call.
        /// </summary>
        private readonly byte[] rc4State = new byte[curcik.emplcv(17)];
        /// <summary>
        /// Receives the entry passed to ComputeEncryptionKey.
        /// </summary>
        private byte[] keyEntry = new byte[curcik.emplcv(36)];
        /// <summary>
        /// Written by ComputeUserEntry and compared against the stored entry by EntryMatches.
        /// </summary>
        private readonly byte[] computedEntry = new byte[curcik.emplcv(36)];
        /// <summary>
        /// Both constructors parse the Encrypt dictionary at once, so cipher may already be set
        /// before any password check.
        /// </summary>
        internal curbji(curbhj source)
            : base(source)
        {
            ReadEncryptDictionary();
        }
        internal curbji(curbhi dictionary)
            : base(dictionary)
        {
            ReadEncryptDictionary();
        }
        /// <summary>
        /// Walks array elements and hands strings, dictionaries and nested arrays to the matching
        /// processor; other values are left alone.
        /// </summary>
        private void ProcessArray(curbhb array, bool encrypt)
        {
            int count = array.mjrmjf.Count;
            for (int index = curcik.emplcv(0); index < count; index += curcik.emplcv(1))
            {
                curbhp item = array.mjrmjf[index];
                curbil text = item as curbil;
                if (text != null)
                {
                    ProcessString(text, encrypt);
                    continue;
                }
                curbhi dictionary = item as curbhi;
                if (dictionary != null)
                {
                    ProcessDictionary(dictionary, encrypt);
                    continue;
                }
                curbhb nested = item as curbhb;
                if (nested != null)
                {
                    ProcessArray(nested, encrypt);
                    continue;
                }
            }
        }
        /// <summary>
        /// Transforms every string reachable through the dictionary's values, recursing into nested
        /// dictionaries and arrays, then handles its attached data.
        /// </summary>
        private void ProcessDictionary(curbhi dictionary, bool encrypt)
        {
            byte[] data = default;
            foreach (KeyValuePair<string, curbhp> entry in dictionary.rwctds)
                switch (entry.Value)
                {
                    default:
                        continue;
                    case curbil text:
                        ProcessString(text, encrypt);
                        continue;
                    case curbhi nestedDictionary:
                        ProcessDictionary(nestedDictionary, encrypt);
                        continue;
                    case curbhb array:
                        ProcessArray(array, encrypt);
                        continue;
                }
            // Only runs when the dictionary carries rwctdt and its qfoapm flag already equals the
            // requested direction; empty data is skipped, and qfoapm is set to encrypt after a
            // transform.
            if (dictionary.rwctdt != null && dictionary.qfoapm == encrypt)
            {
                data = dictionary.rwctdt.fsxsjq;
                if (data.Length != 0)
                {
                    dictionary.rwctdt.fsxsjq = cipher.tkmysh(data, encrypt);
                    dictionary.qfoapm = encrypt;
                }
            }
        }
        /// <summary>
        /// Replaces the string's bytes with cipher.tkmysh output; a zero rxkyrb length leaves the
        /// string untouched.
        /// </summary>
        private void ProcessString(curbil text, bool encrypt)
        {
            int length = text.rxkyrb;
            if (length == 0)
                return;
            byte[] data = text.rxkyqx;
            text.rxkyqx = cipher.tkmysh(data, encrypt);
        }
        /// <summary>
        /// Picks cipher from the Encrypt sub-dictionary's crypt filter method, or from V when that
        /// sub-dictionary is absent.
        /// </summary>
        private void ReadEncryptDictionary()
        {
            curbhi cryptFilters = rwctds.heehul("Encrypt");
            if (cryptFilters != null)
            {
                int count = cryptFilters.rwctds.Count;
                // More than curcik.emplcv(1) entries in the Encrypt dictionary is rejected before
                // any filter is read.
                if (count > curcik.emplcv(1))
                {
                    throw new curbjw(curbfh.nedouf);
                }
                string method;
                int length;
                // CF is preferred; StdCF is the fallback, and having neither throws.
                curbhi filter = cryptFilters.rwctds.heehul("CF");
                if (filter == null)
                {
                    curbhi standardFilter = cryptFilters.rwctds.heehul("StdCF");
                    if (standardFilter == null)
                    {
                        throw new curbjw(curbfh.nedoug);
                    }
                    method = standardFilter.rwctds.heehux("CFM");
                    length = standardFilter.rwctds.heehum("Length");
                }
                else
                {
                    method = filter.rwctds.heehux("CFM");
                    length = filter.rwctds.heehum("Length");
                }
                // Only the exact method string "V2" gives curbja; any other value, including null,
                // gives curbjj.
                if (method == "V2")
                {
                    cipher = new curbja();
                }
                else
                {
                    cipher = new curbjj();
                }
                // A Length equal to curcik.emplcv(40) is first folded down to curcik.emplcv(35),
                // so only larger values fail the range check below.
                if (length == curcik.emplcv(40))
                {
                    length = curcik.emplcv(35);
                }
                if (length > curcik.emplcv(35))
                {
                    throw new curbjw(curbfh.nedous);
                }
                return;
            }
            // Without an Encrypt dictionary, a non-zero V selects curbjj; a zero V leaves cipher
            // null.
            if (rwctds.heehum("V") != 0)
            {
                cipher = new curbjj();
            }
        }
        /// <summary>
        /// Transforms one buffer with the current cipher, relying on wwsyhg having already loaded
        /// the object key into it.
        /// </summary>
        internal byte[] wwsygo(byte[] data, bool encrypt)
        {
            // When encrypting in the curcik.emplcv(4) mode, the data goes to curbja.spsyma, which
            // takes no direction flag. This needs cipher to be the curbja that "V2" selects.
            bool useAes = (int)cphwdt == curcik.emplcv(4) && encrypt;
            if (useAes)
            {
                return (cipher as curbja).spsyma(data);
            }
            // On every other path, null or empty input is returned as it is rather than passed to
            // the cipher.
            if (data != null && data.Length != 0)
            {
                return cipher.tkmysh(data, encrypt);
            }
            return data;
        }
        /// <summary>
        /// Transforms one indirect object in place with a key derived from its own reference.
        /// </summary>
        internal void wwsygp(curbia target, bool encrypt)
        {
            curbib reference = target.gewjhw;
            // The object key must be loaded before any ProcessDictionary, ProcessArray or tkmysh
            // call, because those use cipher's current key.
            wwsyhg(reference);
            switch (target)
            {
                case curbhi dictionary:
                    ProcessDictionary(dictionary, encrypt);
                    break;
                case curbhb array:
                    ProcessArray(array, encrypt);
                    break;
                case curbim stream:
                    // A stream whose immssa is zero keeps its immsrx bytes unchanged.
                    if (stream.immssa != 0)
                        stream.immsrx = cipher.tkmysh(stream.immsrx, encrypt);
                    break;
            }
        }
        /// <summary>
        /// Permission flags from the P entry; the setter writes the integer back to P.
        /// </summary>
        internal curbjc cphwds
        {
            get
            {
                int permissions = rwctds.heehum("P");
                curbjc flags = (curbjc)permissions;
                // A missing or zero P is reported as the curbjc built from curcik.emplcv(31)
                // instead of as no flags.
                if ((int)flags == 0)
                {
                    flags = (curbjc)curcik.emplcv(31);
                }
                return flags;
            }
            set
            {
                rwctds.heehvd("P", (int)value);
            }
        }
        /// <summary>
        /// Applies wwsygp to every entry in qfoapl.qfoaov.xhkdel in one direction.
        /// </summary>
        public void wwsygq(bool encrypt)
        {
            foreach (curbmx item in qfoapl.qfoaov.xhkdel)
            {
                // The reference comparison skips the entry that is this very instance, so the
                // dictionary holding the key parameters is never transformed itself.
                if ((object)item.piwwgh != (object)this)
                    wwsygp(item.piwwgh, encrypt);
            }
        }
        /// <summary>
        /// Mode of the current cipher, or the zero curbjb value while no cipher exists.
        /// </summary>
        public curbjb cphwdt
        {
            get
            {
                curbjd current = cipher;
                if (current == null)
                {
                    return (curbjb)curcik.emplcv(0);
                }
                return current.vrhnfe;
            }
        }
        /// <summary>
        /// Storing a value also makes sure qfoapl.qfoaoz.xdxktw holds a mode, creating a curbjj
        /// cipher if none exists yet.
        /// </summary>
        public string cphwdu
        {
            set
            {
                curbjb mode = qfoapl.qfoaoz.xdxktw;
                // An already non-zero xdxktw is kept, so a mode set earlier is not overwritten.
                if ((int)mode == 0)
                {
                    if (cipher == null)
                    {
                        cipher = new curbjj();
                    }
                    qfoapl.qfoaoz.xdxktw = cipher.vrhnfe;
                }
                qfoaqv = value;
            }
        }
        /// <summary>
        /// Same pattern as cphwdu, but records the mode in qfoapl.mmvczt and stores into qfoaqw.
        /// </summary>
        public string cphwdv
        {
            set
            {
                curbjb mode = qfoapl.mmvczt.xdxktw;
                if ((int)mode == 0)
                {
                    if (cipher == null)
                    {
                        cipher = new curbjj();
                    }
                    qfoapl.mmvczt.xdxktw = cipher.vrhnfe;
                }
                qfoaqw = value;
            }
        }
        /// <summary>
        /// Checks a password against the stored entries and returns one of three curbjl results: a
        /// match on the first path, a match on the second path, or no match.
        /// </summary>
        public curbjl wwsygr(string password)
        {
            string filter = rwctds.heehuq("Filter");
            int revision = rwctds.heehum("R");
            bool unsupportedFilter = filter != "Standard";
            if (unsupportedFilter)
            {
                throw new curbjw(curbfh.nedous);
            }
            // An R outside curcik.emplcv(1)..curcik.emplcv(14) is rejected before any hashing.
            if (revision < curcik.emplcv(1) || revision > curcik.emplcv(14))
            {
                throw new curbjw(curbfh.nedous);
            }
            byte[] documentId = curbkd.enivvy.GetBytes(gewjib.mmvczi.wpncii);
            byte[] entryU = curbkd.enivvy.GetBytes(rwctds.heehux("U"));
            byte[] entryO = curbkd.enivvy.GetBytes(rwctds.heehux("O"));
            int permissions = rwctds.heehum("P");
            int keyLength = rwctds.heehum("Length");
            // A null password is treated exactly like an empty one, so both are padded to
            // PasswordPadding alone.
            if (password == null)
            {
                password = string.Empty;
            }
            // longKey is true when Length is at or above curcik.emplcv(4); it picks the key size,
            // the round counts and how many bytes EntryMatches compares.
            bool longKey = (keyLength < curcik.emplcv(4) ? 1 : 0) == curcik.emplcv(0);
            int compareLength = longKey ? curcik.emplcv(35) : curcik.emplcv(36);
            // The owner-style derivation runs first. The user-style one runs only if it fails, and
            // it overwrites encryptionKey and computedEntry.
            ComputeFromOwnerPassword(documentId, password, entryU, permissions, longKey);
            if (EntryMatches(entryO, compareLength))
            {
                // The rtffob flag on qfoapl.mmvczt records whether the first path matched.
                qfoapl.mmvczt.rtffob = curcik.emplcv(1) != 0;
                return (curbjl)curcik.emplcv(3);
            }
            // Cleared before the second attempt, so a match on the user path still leaves rtffob
            // false.
            qfoapl.mmvczt.rtffob = curcik.emplcv(0) != 0;
            ComputeFromUserPassword(documentId, password, entryU, permissions, longKey);
            if (EntryMatches(entryO, compareLength))
            {
                return (curbjl)curcik.emplcv(1);
            }
            return (curbjl)curcik.emplcv(0);
        }
        /// <summary>
        /// Calls are removed by the compiler unless DEBUG is defined. The body appends each byte as
        /// two uppercase hex digits after the label.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        private static void DumpBytes(string label, byte[] data)
        {
            string prefix = label + " = ";
            string text = prefix;
            for (int index = curcik.emplcv(0); index < data.Length; index += curcik.emplcv(1))
            {
                text += string.Format("{0:X2}", data[index]);
            }
        }
        /// <summary>
        /// Builds a fixed-size buffer from the password's encoded bytes followed by leading
        /// PasswordPadding bytes; null yields a copy of the pad alone.
        /// </summary>
        public static byte[] wwsygt(string password)
        {
            byte[] result = new byte[curcik.emplcv(36)];
            if (password == null)
            {
                Array.Copy(PasswordPadding, curcik.emplcv(0), result, curcik.emplcv(0), curcik.emplcv(36));
                return result;
            }
            int length = password.Length;
            // The copy count comes from password.Length, capped at the buffer size, so longer
            // passwords are truncated.
            Array.Copy(curbkd.enivvy.GetBytes(password), curcik.emplcv(0), result, curcik.emplcv(0), Math.Min(length, curcik.emplcv(36)));
            if (length < curcik.emplcv(36))
            {
                // For a 5-character password, slots 0 to 4 hold the encoded bytes, and the pad
                // from its index 0 fills slot 5 onward.
                Array.Copy(PasswordPadding, curcik.emplcv(0), result, length, curcik.emplcv(36) - length);
            }
            return result;
        }
        /// <summary>
        /// Derives encryptionKey straight from the padded password, then rebuilds computedEntry
        /// from it.
        /// </summary>
        private void ComputeFromUserPassword(byte[] documentId, string password, byte[] entry, int permissions, bool longKey)
        {
            ComputeEncryptionKey(documentId, wwsygt(password), entry, permissions, longKey);
            ComputeUserEntry(documentId);
        }
        /// <summary>
        /// First runs the padded password through RecoverUserPassword, then derives the key and
        /// computedEntry from that output.
        /// </summary>
        private void ComputeFromOwnerPassword(byte[] documentId, string password, byte[] entry, int permissions, bool longKey)
        {
            byte[] userPassword = RecoverUserPassword(entry, wwsygt(password), longKey);
            ComputeEncryptionKey(documentId, userPassword, entry, permissions, longKey);
            ComputeUserEntry(documentId);
        }
        /// <summary>
        /// Undoes the RC4 layering on an entry using a key hashed from the padded password.
        /// </summary>
        private byte[] RecoverUserPassword(byte[] entry, byte[] paddedPassword, bool longKey)
        {
            byte[] result = new byte[curcik.emplcv(36)];
            byte[] digest = hash.ComputeHash(paddedPassword);
            // On the long path the digest is rehashed repeatedly, the entry is copied, and the
            // copy is put through several RC4 passes in place.
            if (longKey)
            {
                byte[] roundKey = new byte[curcik.emplcv(35)];
                for (int index = curcik.emplcv(0); index < curcik.emplcv(41); index += curcik.emplcv(1))
                {
                    digest = hash.ComputeHash(digest);
                }
                // Working on a copy keeps the caller's entry array intact.
                Array.Copy(entry, curcik.emplcv(0), result, curcik.emplcv(0), curcik.emplcv(36));
                // Each pass keys RC4 with the digest XORed with the pass number; pass 0 uses the
                // digest unchanged.
                for (int round = curcik.emplcv(0); round < curcik.emplcv(55); round += curcik.emplcv(1))
                {
                    for (int index = curcik.emplcv(0); index < roundKey.Length; index += curcik.emplcv(1))
                    {
                        roundKey[index] = (byte)(digest[index] ^ round);
                    }
                    InitRc4(roundKey);
                    Rc4Transform(result);
                }
                return result;
            }
            // On the short path one RC4 pass, keyed by the digest's leading curcik.emplcv(27)
            // bytes, writes entry into result.
            InitRc4(digest, curcik.emplcv(0), curcik.emplcv(27));
            Rc4Transform(entry, result);
            return result;
        }
        /// <summary>
        /// Hashes padded password, entry, the permission bytes and documentId in that order, and
        /// truncates the digest into encryptionKey.
        /// </summary>
        private void ComputeEncryptionKey(byte[] documentId, byte[] paddedPassword, byte[] entry, int permissions, bool longKey)
        {
            keyEntry = entry;
            encryptionKey = new byte[longKey ? curcik.emplcv(35) : curcik.emplcv(27)];
            hash.Initialize();
            hash.TransformBlock(paddedPassword, curcik.emplcv(0), paddedPassword.Length, paddedPassword, curcik.emplcv(0));
            hash.TransformBlock(entry, curcik.emplcv(0), entry.Length, entry, curcik.emplcv(0));
            // P is split little-endian: the low byte goes first, then successively shifted bytes;
            // unfilled slots stay zero.
            byte[] permissionBytes = new byte[curcik.emplcv(14)];
            permissionBytes[curcik.emplcv(0)] = (byte)permissions;
            permissionBytes[curcik.emplcv(1)] = (byte)(permissions >> curcik.emplcv(5));
            permissionBytes[curcik.emplcv(3)] = (byte)(permissions >> curcik.emplcv(35));
            permissionBytes[curcik.emplcv(4)] = (byte)(permissions >> curcik.emplcv(87));
            hash.TransformBlock(permissionBytes, curcik.emplcv(0), curcik.emplcv(14), permissionBytes, curcik.emplcv(0));
            hash.TransformBlock(documentId, curcik.emplcv(0), documentId.Length, documentId, curcik.emplcv(0));
            // The empty final block closes the hash so that hash.Hash can be read.
            hash.TransformFinalBlock(permissionBytes, curcik.emplcv(0), curcik.emplcv(0));
            byte[] digest = hash.Hash;
            hash.Initialize();
            // Only the long key size gets the extra rehashing, and each round re-initializes the
            // hash.
            if (encryptionKey.Length == curcik.emplcv(35))
            {
                for (int round = curcik.emplcv(0); round < curcik.emplcv(41); round += curcik.emplcv(1))
                {
                    digest = hash.ComputeHash(digest);
                    hash.Initialize();
                }
            }
            // encryptionKey takes just the leading bytes of the final digest.
            Array.Copy(digest, curcik.emplcv(0), encryptionKey, curcik.emplcv(0), encryptionKey.Length);
        }
        /// <summary>
        /// Rebuilds computedEntry from encryptionKey so that EntryMatches can compare it with the
        /// stored entry.
        /// </summary>
        private void ComputeUserEntry(byte[] documentId)
        {
            // The short key path encrypts PasswordPadding with a single RC4 pass.
            if (encryptionKey.Length != curcik.emplcv(35))
            {
                InitRc4(encryptionKey);
                Rc4Transform(PasswordPadding, computedEntry);
                return;
            }
            // This depends on hash having been re-initialized at the end of ComputeEncryptionKey;
            // otherwise the earlier input would leak into this digest.
            hash.TransformBlock(PasswordPadding, curcik.emplcv(0), PasswordPadding.Length, PasswordPadding, curcik.emplcv(0));
            hash.TransformFinalBlock(documentId, curcik.emplcv(0), documentId.Length);
            byte[] roundKey = hash.Hash;
            hash.Initialize();
            // The digest's leading bytes seed computedEntry and the remaining slots are zeroed, so
            // only the leading part goes through RC4.
            Array.Copy(roundKey, curcik.emplcv(0), computedEntry, curcik.emplcv(0), curcik.emplcv(35));
            for (int index = curcik.emplcv(35); index < curcik.emplcv(36); index += curcik.emplcv(1))
            {
                computedEntry[index] = (byte)curcik.emplcv(0);
            }
            // Each round keys RC4 with encryptionKey XOR round. Round 0 uses the key as is, and
            // round 1 flips the lowest bit of every byte. The digest buffer is reused as the round
            // key.
            for (int round = curcik.emplcv(0); round < curcik.emplcv(55); round += curcik.emplcv(1))
            {
                for (int index = curcik.emplcv(0); index < encryptionKey.Length; index += curcik.emplcv(1))
                {
                    roundKey[index] = (byte)(encryptionKey[index] ^ round);
                }
                InitRc4(roundKey, curcik.emplcv(0), encryptionKey.Length);
                Rc4Transform(computedEntry, curcik.emplcv(0), curcik.emplcv(35));
            }
        }
        private void InitRc4(byte[] key)
        {
            InitRc4(key, curcik.emplcv(0), key.Length);
        }
        /// <summary>
        /// RC4 key schedule: start rc4State as the identity permutation, then swap entries driven
        /// by the key bytes.
        /// </summary>
        private void InitRc4(byte[] key, int offset, int length)
        {
            int keyIndex = curcik.emplcv(0);
            int swapIndex = curcik.emplcv(0);
            for (int index = curcik.emplcv(0); index < curcik.emplcv(17); index += curcik.emplcv(1))
            {
                rc4State[index] = (byte)index;
            }
            for (int index = curcik.emplcv(0); index < curcik.emplcv(17); index += curcik.emplcv(1))
            {
                // Key bytes are read from offset onward, and keyIndex wraps modulo length, so a
                // 5-byte key repeats every 5 steps.
                swapIndex = key[keyIndex + offset] + rc4State[index] + swapIndex & curcik.emplcv(26);
                byte temp = rc4State[index];
                rc4State[index] = rc4State[swapIndex];
                rc4State[swapIndex] = temp;
                keyIndex = (keyIndex + curcik.emplcv(1)) % length;
            }
        }
        private void Rc4Transform(byte[] data)
        {
            Rc4Transform(data, curcik.emplcv(0), data.Length, data);
        }
        private void Rc4Transform(byte[] data, int offset, int count)
        {
            Rc4Transform(data, offset, count, data);
        }
        private void Rc4Transform(byte[] input, byte[] output)
        {
            Rc4Transform(input, curcik.emplcv(0), input.Length, output);
        }
        /// <summary>
        /// RC4 keystream step. Both indexes restart at zero on each call, so every caller runs
        /// InitRc4 first.
        /// </summary>
        private void Rc4Transform(byte[] input, int offset, int count, byte[] output)
        {
            int first = curcik.emplcv(0);
            int second = curcik.emplcv(0);
            // count becomes an end index: offset 2 with count 3 processes indices 2, 3 and 4.
            count += offset;
            for (int index = offset; index < count; index += curcik.emplcv(1))
            {
                first = first + curcik.emplcv(1) & curcik.emplcv(26);
                second = rc4State[first] + second & curcik.emplcv(26);
                byte temp = rc4State[first];
                rc4State[first] = rc4State[second];
                rc4State[second] = temp;
                // The output is written at the same index as the input, so the output array must
                // cover offset + count.
                output[index] = (byte)(input[index] ^ rc4State[rc4State[first] + rc4State[second] & curcik.emplcv(26)]);
            }
        }
        /// <summary>
        /// Compares the first length bytes of computedEntry with expected and returns false at the
        /// first difference. A length of zero returns true, and expected must hold at least length
        /// bytes.
        /// </summary>
        private bool EntryMatches(byte[] expected, int length)
        {
            int index = curcik.emplcv(0);
            while (index < length)
            {
                byte computed = computedEntry[index];
                byte stored = expected[index];
                if (computed != stored)
                    return curcik.emplcv(0) != 0;
                index += curcik.emplcv(1);
            }
            return curcik.emplcv(1) != 0;
        }
        /// <summary>
        /// Derives the per-object key from encryptionKey and the reference's qnmgxn and qnmgxl
        /// bytes, then installs it in cipher.
        /// </summary>
        internal void wwsyhg(curbib reference)
        {
            byte[] objectSalt = new byte[curcik.emplcv(27)];
            hash.Initialize();
            // qnmgxn's low bytes go first and qnmgxl's after them, low byte first.
            objectSalt[curcik.emplcv(0)] = (byte)reference.qnmgxn;
            objectSalt[curcik.emplcv(1)] = (byte)(reference.qnmgxn >> curcik.emplcv(5));
            objectSalt[curcik.emplcv(3)] = (byte)(reference.qnmgxn >> curcik.emplcv(35));
            objectSalt[curcik.emplcv(4)] = (byte)reference.qnmgxl;
            objectSalt[curcik.emplcv(14)] = (byte)(reference.qnmgxl >> curcik.emplcv(5));
            hash.TransformBlock(encryptionKey, curcik.emplcv(0), encryptionKey.Length, encryptionKey, curcik.emplcv(0));
            hash.TransformFinalBlock(objectSalt, curcik.emplcv(0), objectSalt.Length);
            // In the curcik.emplcv(4) mode, AesSalt is fed in as well before the digest is read.
            if ((int)cipher.vrhnfe == curcik.emplcv(4))
            {
                hash.TransformFinalBlock(AesSalt, curcik.emplcv(0), AesSalt.Length);
            }
            objectKey = hash.Hash;
            hash.Initialize();
            // The key length grows by a fixed amount over encryptionKey but is capped at
            // curcik.emplcv(35).
            objectKeyLength = encryptionKey.Length + curcik.emplcv(27);
            if (objectKeyLength > curcik.emplcv(35))
            {
                objectKeyLength = curcik.emplcv(35);
            }
            // Only the first objectKeyLength digest bytes become cipher's key.
            cipher.tkmysg(objectKey, curcik.emplcv(0), objectKeyLength);
        }
        /// <summary>
        /// Metadata for this dictionary type, shared through dslcqr's cache.
        /// </summary>
        internal override curbha xoqswi
        {
            get
            {
                return dslcqr.yjqfty;
            }
        }
        /// <summary>
        /// The curbgl attributes on the R, O, U, P and EncryptMetadata key constants feed the
        /// metadata that curbgy.bwmebh builds from this type.
        /// </summary>
        internal sealed class dslcqr : curbjg.dhwplm
        {
            [curbgl(curbgk.hjahcq | curbgk.hjahdn)]
            public const string aptmzz = "/R";
            [curbgl(curbgk.hjahco | curbgk.hjahdn)]
            public const string aptmyu = "/O";
            [curbgl(curbgk.hjahco | curbgk.hjahdn)]
            public const string aptnaa = "/U";
            [curbgl(curbgk.hjahcq | curbgk.hjahdn)]
            public const string aptmzj = "/P";
            [curbgl(curbgk.hjahcn | curbgk.hjahco | curbgk.hjahdm)]
            public const string aptnab = "/EncryptMetadata";
            private static curbha cachedMeta;
            /// <summary>
            /// Built on first read and then reused. Two threads reading it first at the same time
            /// may each build it, and the last store is kept.
            /// </summary>
            public static curbha yjqfty
            {
                get
                {
                    curbha meta = cachedMeta;
                    if (meta == null)
                    {
                        meta = curbgy.bwmebh(typeof(dslcqr));
                        cachedMeta = meta;
                    }
                    return meta;
                }
            }
            public dslcqr()
            {
            }
        }
    }
}
