/*
 * Builds a license object from this generator's properties and turns it into a key string, and
 * checks a key string against the same key pair. CreateKey copies the product id, licensee and
 * expiration date into a dqupug, adds a range entry and up to two restriction entries, then passes
 * it to a dqupuh built from PublicKey and PrivateKey. VerifyKey builds its dqupuh from the same
 * two properties, so GenerateKeys, or keys set by hand, must come before either method.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class LicenseKeyGenerator
    {
        private DateTime? expirationDate;

        public dqupud KeyKind { get; set; }

        public string PrivateKey { get; set; }

        public string PublicKey { get; set; }

        public int ProductId { get; set; }

        public string Licensee { get; set; }

        public DateTime? ExpirationDate
        {
            get
            {
                return expirationDate;
            }
            set
            {
                // Only the date part is kept, so a value of 14:30 on some day is stored as
                // midnight of that day; null stays null.
                expirationDate = value != null ? new DateTime?(value.Value.Date) : new DateTime?();
            }
        }

        public int? LowerBound { get; set; }

        public int? UpperBound { get; set; }

        public string PrimaryRestriction { get; set; }

        public string SecondaryRestriction { get; set; }

        public string CreateKey(int lineWidth = -1)
        {
            dqupuh signer = new dqupuh(dqupqc.yeqnxh(PublicKey, PrivateKey));
            dqupug license = new dqupug
            {
                tnbpvc = ProductId.ToString(),
                tnbpvd = Licensee
            };

            if (ExpirationDate != null)
            {
                license.tnbpvf = new DateTime?(ExpirationDate.Value);
            }

            dqupua range = new dqupua();

            if (LowerBound != null)
                range.bjmslg = new int?(LowerBound.Value);

            if (UpperBound != null)
                range.bjmslh = new int?(UpperBound.Value);

            // A range entry is added when at least one bound was set; with both bounds null no
            // range entry is added.
            if (!(range.bjmslg == null) || !(range.bjmslh == null))
                license.tnbpvn.Add(range);

            // A null restriction string and an empty one both add nothing.
            if (!string.IsNullOrEmpty(PrimaryRestriction))
            {
                dqupty primary = new dqupty();
                primary.lxgcyy = PrimaryRestriction;
                license.tnbpvn.Add(primary);
            }

            if (!string.IsNullOrEmpty(SecondaryRestriction))
            {
                dquptz secondary = new dquptz();
                secondary.abtgmu = SecondaryRestriction;
                license.tnbpvn.Add(secondary);
            }

            // The license is handed over first, then rwmhaw runs, and only then is the string
            // produced; "UserPw" is passed when KeyKind is 0 and "OwnerPw" for any other value.
            signer.rwmhat(license);
            signer.rwmhaw();
            string str = signer.qdklom(KeyKind == 0 ? "UserPw" : "OwnerPw");
            // The string is passed to dquprt.xohyef only for a positive width, so the default of
            // -1 or a width of 0 returns it as produced.
            if (lineWidth > 0)
                str = dquprt.xohyef(str, lineWidth);
            return str;
        }

        public bool VerifyKey(string key)
        {
            // A null key throws, but an empty string is passed on to qdklpe.
            if (key == null)
                throw new ArgumentNullException("key");
            dqupuh verifier = new dqupuh(dqupqc.yeqnxh(PublicKey, PrivateKey));
            verifier.qdklpe(key);
            return verifier.rwmhax();
        }

        public void GenerateKeys(dqupqb algorithm = dqupqb.vgguis)
        {
            // The dqupqc fills vauhad and vauhae, which overwrite any keys already set.
            dqupqc generator = new dqupqc(algorithm);
            generator.yeqnxk();
            PublicKey = generator.vauhad;
            PrivateKey = generator.vauhae;
        }
    }
}
