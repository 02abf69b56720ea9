using System;
using System.Collections.Generic;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Registry of trusted public keys, looked up by a short key identifier derived from each key's SHA-256 hash.
    /// </summary>
    internal sealed class PinnedKeyPolicy
    {
        /// <summary>Length in bytes of a key identifier.</summary>
        private const int KeyIdentifierLength = 2;

        /// <summary>
        /// The map is keyed by the text form of a key identifier. Its values are private copies, so
        /// later changes to the caller's arrays do not reach it.
        /// </summary>
        private readonly Dictionary<string, byte[]> pinnedKeys;

        /// <summary>
        /// Create a policy that trusts the specified public keys.
        /// </summary>
        public PinnedKeyPolicy(IEnumerable<byte[]> publicKeys)
        {
            if (publicKeys == null)
            {
                throw new ArgumentNullException(atcdtg.fcrhrx(131760));
            }

            var pinned = new Dictionary<string, byte[]>();
            foreach (byte[] fingerprint in publicKeys)
            {
                if (fingerprint == null)
                {
                    throw new ArgumentNullException(atcdtg.fcrhrx(131760));
                }

                // Every key must have the exact expected length. One bad entry rejects the whole
                // set.
                if (fingerprint.Length != atcdth.fcrhsa(42))
                {
                    throw new ArgumentException(atcdtg.fcrhrx(131804) + string.Format(atcdtg.fcrhrx(138621), atcdth.fcrhsa(42), fingerprint.Length), atcdtg.fcrhrx(131760));
                }

                string key = ToLookupKey(GetKeyIdentifier(fingerprint));
                // An identifier is only a prefix of the SHA-256 hash, so distinct keys can
                // collide. The first key wins, later ones are dropped silently, and Count reflects
                // that.
                if (!pinned.ContainsKey(key))
                {
                    pinned[key] = (byte[])fingerprint.Clone();
                }
            }
            pinnedKeys = pinned;
        }

        /// <summary>Gets the process wide policy.</summary>
        public static PinnedKeyPolicy Default => defaultPolicy;

        /// <summary>Gets the number of distinct keys pinned by this policy.</summary>
        public int Count => pinnedKeys.Count;

        /// <summary>Gets the key identifier of a public key, the leading bytes of its SHA-256 hash.</summary>
        public static byte[] GetKeyIdentifier(byte[] publicKey)
        {
            if (publicKey == null)
            {
                throw new ArgumentNullException(atcdtg.fcrhrx(138667));
            }

            using var sha = System.Security.Cryptography.SHA256.Create();
            byte[] fingerprint = sha.ComputeHash(publicKey);

            var keyIdentifier = new byte[atcdth.fcrhsa(5)];
            keyIdentifier[atcdth.fcrhsa(0)] = fingerprint[atcdth.fcrhsa(0)];
            keyIdentifier[atcdth.fcrhsa(1)] = fingerprint[atcdth.fcrhsa(1)];
            return keyIdentifier;
        }

        /// <summary>Looks up the trusted public key for a key identifier.</summary>
        public bool TryGetKey(byte[] keyIdentifier, out byte[] publicKey)
        {
            publicKey = null;
            // Other lengths are refused before lookup because ToLookupKey reads fixed positions.
            if (keyIdentifier == null || keyIdentifier.Length != atcdth.fcrhsa(5))
            {
                return atcdth.fcrhsa(0) != 0;
            }

            if (!pinnedKeys.TryGetValue(ToLookupKey(keyIdentifier), out byte[] fingerprint))
            {
                return atcdth.fcrhsa(0) != 0;
            }

            // A copy is returned so the caller cannot alter the pinned key.
            publicKey = (byte[])fingerprint.Clone();
            return atcdth.fcrhsa(1) != 0;
        }

        private static string ToLookupKey(byte[] keyIdentifier)
        {
            return string.Format(atcdtg.fcrhrx(138748), keyIdentifier[atcdth.fcrhsa(0)], keyIdentifier[atcdth.fcrhsa(1)]);
        }

        /// <summary>
        /// This is built once from the static list. A malformed entry throws during type
        /// initialisation and makes every use of Default fail.
        /// </summary>
        private static readonly PinnedKeyPolicy defaultPolicy = new PinnedKeyPolicy(PinnedPublicKeys.All);
    }
}
