/*
 * Parses and checks an access token into an immutable record of its id, issue time, payload prefix
 * and signature. The constructor is private, so the static cwseel is the only way to build one. It
 * strips an optional leading marker, splits the token, decodes the Base64 payload and recomputes a
 * signature with seyqji, accepting the token only when that signature matches the token's
 * signature part. Every rejection, including any thrown exception, is reported as null.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class seyqfk
    {
        private readonly string id;

        public string kjolqj => this.id;

        private readonly DateTime timestamp;

        public DateTime kjolqk => this.timestamp;

        private readonly string prefix;

        public string kjolql => this.prefix;

        private readonly byte[] signature;

        public byte[] kjolqm => this.signature;

        /// <summary>
        /// Generates an instance from an access token.
        /// Produces null if the token cannot be decoded
        /// </summary>
        /// <param name="token">Raw encoded token</param>
        /// <param name="dataKey">Key for the signature check</param>
        /// <returns>Null, if the token cannot be decoded/verified</returns>
        public static seyqfk cwseel(string token, int? dataKey = 0)
        {
            if (string.IsNullOrEmpty(token))
            {
                return null;
            }

            try
            {
                if (token.StartsWith(seyqsz.gukloc(seyvvz.vgnykm("ܱܽܨ", 62505), seyvvw.vgnykc(888))))
                {
                    // Removes the marker by a fixed character count from seyvvw.vgnykc(7), not by
                    // the marker's measured length, then trims the start of what remains.
                    token = token.Substring(seyvvw.vgnykc(7)).TrimStart(new char[seyvvw.vgnykc(0)]);
                }

                var parts = token.Split(new char[] { (char)seyvvw.vgnykc(63) });
                // A token with too few or too many separator-delimited parts is rejected before
                // any decoding.
                if (parts.Length != seyvvw.vgnykc(7))
                {
                    return null;
                }

                var tokenId = parts[seyvvw.vgnykc(0)];
                // Invalid Base64 in this part throws FormatException, which the catch turns into
                // null.
                var payload = Convert.FromBase64String(parts[seyvvw.vgnykc(1)]);
                if (payload.Length != seyvvw.vgnykc(37))
                {
                    return null;
                }

                var payloadPrefix = Convert.ToBase64String(
                                        payload,
                                        seyvvw.vgnykc(0),
                                        seyvvw.vgnykc(8),
                                        Base64FormattingOptions.None);

                // A null dataKey falls back to 0 through GetValueOrDefault. The signature is
                // computed over the decoded payload using the same length already checked above.
                var computedSignature = new seyqji(dataKey.GetValueOrDefault())
                                            .gfaipn(payload, seyvvw.vgnykc(0), seyvvw.vgnykc(37));

                // BitConverter reads the seconds in the machine's byte order. A value too large
                // for AddSeconds throws ArgumentOutOfRangeException, which is also caught and
                // yields null, before the signature is ever compared.
                var seconds = BitConverter.ToUInt64(payload, seyvvw.vgnykc(8));
                var epoch = new DateTime(
                                seyvvw.vgnykc(620),
                                seyvvw.vgnykc(1),
                                seyvvw.vgnykc(1),
                                seyvvw.vgnykc(0),
                                seyvvw.vgnykc(0),
                                seyvvw.vgnykc(0),
                                seyvvw.vgnykc(0),
                                DateTimeKind.Utc);
                var issued = epoch.AddSeconds(seconds);

                // The comparison is on Base64 text. The signature part must therefore match
                // exactly what Convert.ToBase64String produces, with no line breaks and no missing
                // padding.
                if (parts[seyvvw.vgnykc(6)] != Convert.ToBase64String(computedSignature))
                {
                    return null;
                }

                // The stored signature is the recomputed array, and kjolqm returns that same array
                // instance.
                return new seyqfk(tokenId, issued, payloadPrefix, computedSignature);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private seyqfk(string id, DateTime timestamp, string prefix, byte[] signature)
        {
            this.id = id;
            this.prefix = prefix;
            this.timestamp = timestamp;
            this.signature = signature;
        }
    }

}
