/*
 * Parses a license string with dqupuk and checks the first parsed entry. Check works in a fixed
 * order and returns at the first failure. First it compares the parser's nemyma flag with whether
 * PublicKey is set, then it compares the expiration date with today's UTC date, and last it runs
 * each restriction against the current environment. IsValid turns failures and exceptions into
 * false. Validate instead hands the result to dqupqn.xkmybo and returns the parsed license.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class LicenseValidator
    {
        public string PublicKey { get; set; }

        public bool IsValid(string licenseKey)
        {
            if (licenseKey == null)
                throw new ArgumentNullException("sender");
            // An empty string is never parsed and gives false.
            if (licenseKey.Length > 0)
            {
                try
                {
                    dqupuk parser = new dqupuk(new dquptw());
                    parser.ymiiup(licenseKey);
                    if (parser.nemymc.Count <= 0)
                    {
                        return false;
                    }
                    // Only the first parsed entry is checked, with no type or context.
                    return Check(parser, parser.nemymc[0], null, null).qqhxmt();
                }
                catch (Exception)
                {
                }
            }
            return false;
        }

        public dqupug Validate(
          string licenseKey,
          Type type = null,
          object context = null)
        {
            if (licenseKey == null)
                throw new ArgumentNullException("key");
            dqupuk parser = new dqupuk(new dquptw());
            parser.ymiiup(licenseKey);
            // A string that parses to no entries throws the exception that dqupqn.vdnvus.qqhxmu
            // builds.
            if (parser.nemymc.Count == 0)
                throw dqupqn.vdnvus.qqhxmu(null);
            // An entry that is not a dqupug throws InvalidCastException here.
            dqupug license = (dqupug)parser.nemymc[0];
            dqupqn.xkmybo(Check(parser, license, type, context));
            return license;
        }

        private dqupqm Check(
          dqupuk parser,
          dqupqz license,
          Type type = null,
          object context = null)
        {
            // When nemyma is set, a PublicKey is required and spkolc must return true for nemyly
            // and nemylz. A false result or any exception gives vdnvuu. When nemyma is not set, a
            // configured PublicKey also gives vdnvuu.
            if (parser.nemyma)
            {
                if (string.IsNullOrEmpty(PublicKey))
                    return dqupqn.vdnvuw;
                dqupqd verifier = new dqupqd();
                try
                {
                    if (!verifier.spkolc(PublicKey, parser.nemyly, parser.nemylz))
                    {
                        return dqupqn.vdnvuu;
                    }
                }
                catch (Exception)
                {
                    return dqupqn.vdnvuu;
                }
            }
            else if (!string.IsNullOrEmpty(PublicKey))
                return dqupqn.vdnvuu;
            if (license.tnbpvf != null)
            {
                DateTime today = DateTime.UtcNow.Date;
                DateTime expiration = license.tnbpvf.Value.ToUniversalTime();
                // Both sides are compared as UTC dates, so a license expiring today still passes
                // and only fails from the next UTC day.
                if (today > expiration.Date)
                    return dqupqn.vdnvuv;
            }
            if (license.tnbpvn.Count <= 0)
            {
                // With no restrictions the result is vdnvup, the same value returned once every
                // restriction has passed.
                return dqupqn.vdnvup;
            }
            dquprf environment = dquprz.bfckwn.ropsvg;
            foreach (dquptv restriction in license.tnbpvn)
            {
                // A restriction with no ngmfkw takes the license's tnbpvc; this changes the
                // restriction object itself.
                if (string.IsNullOrEmpty(restriction.ngmfkw))
                    restriction.ngmfkw = license.tnbpvc;
                dquptu outcome = restriction.yfkoxr(environment, type, context);
                dqupqm result = dqupqm.qqhxmq(restriction, outcome);
                // The first failing result is returned at once, and later restrictions are not
                // run.
                if (!result.qqhxmt())
                    return result;
            }
            return dqupqn.vdnvup;
        }
    }
}
