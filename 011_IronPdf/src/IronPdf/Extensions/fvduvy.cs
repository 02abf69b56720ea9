/*
 * Parses a delimited string into an immutable record of a name, an issue time, a short code and a
 * hash, and returns null whenever the text is empty, malformed or fails its check. yxgmbg is the
 * only way to build one, since the constructor is private. It splits the text, decodes the middle
 * part from Base64 into a fixed-length payload and reads a seconds count from it. It accepts the
 * text only when an fvduxi hash of that payload, seeded by the caller, matches the last part in
 * Base64.
 */
using System;
using System.Diagnostics;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    sealed class fvduvy
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly string identifier;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly DateTime issuedAt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly string shortCode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly byte[] hash;

        public string ikyeoz
        {
            get
            {
                return identifier;
            }
        }

        public DateTime ikyepa
        {
            get
            {
                return issuedAt;
            }
        }

        public string ikyepb
        {
            get
            {
                return shortCode;
            }
        }

        public byte[] ikyepc
        {
            get
            {
                return hash;
            }
        }

        public static fvduvy yxgmbg(string text, int? seed = 0)
        {
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }

            try
            {
                if (text.StartsWith(fvdvhf.lgbvvv(fvedlo.igfdbp(88405), fvedlp.igfdbs(1710))))
                {
                    // Drops a fixed count of leading characters, then any leading whitespace,
                    // because TrimStart with an empty array trims whitespace.
                    text = text.Substring(fvedlp.igfdbs(3)).TrimStart(System.Array.Empty<char>());
                }

                string[] parts = text.Split(new char[] { (char)fvedlp.igfdbs(48) });
                // Any other part count, including one caused by stray extra separators, rejects
                // the text.
                if (parts.Length != fvedlp.igfdbs(3))
                {
                    return null;
                }

                string name = parts[0];
                byte[] payload = System.Convert.FromBase64String(parts[1]);
                if (payload.Length != fvedlp.igfdbs(35))
                {
                    return null;
                }

                // The short code covers the same number of leading bytes as the offset at which
                // the seconds field is read below.
                string code = System.Convert.ToBase64String(payload, 0, fvedlp.igfdbs(4), System.Base64FormattingOptions.None);
                DateTime epoch = new DateTime(fvedlp.igfdbs(1560), 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
                // BitConverter reads in the machine's byte order, and the value is taken as whole
                // seconds after the UTC epoch above.
                ulong seconds = System.BitConverter.ToUInt64(payload, fvedlp.igfdbs(4));
                DateTime issued = epoch.AddSeconds((double)seconds);
                // A null seed falls back to 0 through GetValueOrDefault.
                fvduxi hasher = new fvduxi(seed.GetValueOrDefault());
                byte[] computed = hasher.hwvonq(payload, 0, fvedlp.igfdbs(35));
                // The hash is recomputed from the payload rather than taken from the text, so a
                // record exists only when the two agree.
                if (parts[2] != System.Convert.ToBase64String(computed))
                {
                    return null;
                }

                return new fvduvy(name, issued, code, computed);
            }
            catch (Exception)
            {
                return null;
            }
        }

        fvduvy(string identifier, DateTime issuedAt, string shortCode, byte[] hash)
        {
            this.identifier = identifier;
            this.issuedAt = issuedAt;
            this.shortCode = shortCode;
            this.hash = hash;
        }
    }
}
