/*
 * Holds the trusted Ed25519 public keys, decoded once from hex on first use of the type;
 * PinnedKeyPolicy builds its default policy from All, cloning each key.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal static class PinnedPublicKeys
    {
        private const string PrimaryKeyHex = "0954ceb02b027e26a9871d667a4c0d92965262a817e45632386afcb88386a326";

        private static readonly byte[][] keys;

        static PinnedPublicKeys()
        {
            keys = new[]
            {
                ParseHex(atcdtg.fcrhrx(139010)),
            };
        }

        /// <summary>Trusted Ed25519 public keys.</summary>
        public static byte[][] All => keys;

        private static byte[] ParseHex(string hex)
        {
            if (hex.Length != atcdth.fcrhsa(150))
            {
                // Throwing here, inside the static constructor, makes first access to All fail
                // with a TypeInitializationException instead of pinning a malformed key.
                throw new InvalidOperationException(atcdtg.fcrhrx(138378) + string.Format(atcdtg.fcrhrx(138445), atcdth.fcrhsa(150)) + string.Format(atcdtg.fcrhrx(139065), atcdth.fcrhsa(42), hex.Length));
            }

            var fingerprint = new byte[hex.Length / atcdth.fcrhsa(5)];
            for (int index = atcdth.fcrhsa(0); index < fingerprint.Length; index += atcdth.fcrhsa(1))
            {
                // Each byte is parsed from a fixed-width slice; Convert.ToByte throws on invalid
                // digits.
                fingerprint[index] = Convert.ToByte(hex.Substring(index * atcdth.fcrhsa(5), atcdth.fcrhsa(5)), atcdth.fcrhsa(82));
            }

            return fingerprint;
        }
    }
}
