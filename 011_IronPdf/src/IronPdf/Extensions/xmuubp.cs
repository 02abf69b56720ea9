/*
 * Parses license text through an xmuubu built over a new xmuubg and validates only the first
 * parsed entry through one shared check. poryhc gives a plain pass or fail and swallows any
 * exception. poryhd throws when nothing was parsed, passes the check result to xmuudj.rwjhgf, and
 * returns the entry as an xmuubq. The check runs in order: key verification, then expiration, then
 * each feature, and it stops at the first failure.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Loads licensing information from structured data in a string.
    /// </summary>
    internal sealed class xmuubp
    {
        private string verificationKey;
        public string derodm
        {
            get { return verificationKey; }
            set { verificationKey = value; }
        }
        public bool poryhc(string licenseText)
		{
			if (licenseText == null)
			{
				throw new ArgumentNullException("licTxt");
			}
			bool flag = false;
			// An empty string skips parsing and yields false without throwing.
			if (licenseText.Length > 0)
			{
				// Any exception from parsing or validation is swallowed, so malformed text reports
				// false instead of throwing.
				try
				{
					xmuubu parser = new xmuubu(new xmuubg());
					if (parser.dmclvc.Count > 0)
					{
						parser.rdvuum(licenseText);
						// Only the first entry is checked, with no context type or instance.
						flag = this.ValidateLicense(parser, parser.dmclvc[0], null, null).xjupbx();
					}
				}
				catch (Exception)
				{
				}
			}
			return flag;
        }
        public xmuubq poryhd(string licenseText, Type contextType = null, object contextInstance = null)
		{
			if (licenseText == null)
			{
				throw new ArgumentNullException("licTxt");
			}
			xmuubu parser = new xmuubu(new xmuubg());
			xmuubu reader = parser;
			string licTxt = licenseText;
			reader.rdvuum(licTxt);

			// This is done to ensure there is data.
			if (parser.dmclvc.Count == 0)
			{
				// An empty parse result raises the exception built by xmuudj.omonmf.xjupby.
				throw xmuudj.omonmf.xjupby(null);
			}

			// Get the license from the list
			xmuubq license = (xmuubq)parser.dmclvc[0];
			xmuudj.rwjhgf(this.ValidateLicense(parser, license, contextType, contextInstance));
			return license;
		}
        private xmuudi ValidateLicense(xmuubu parser, xmuudq license, Type contextType = null, object contextInstance = null)
        {
		// When dmclva is set, a key must be present and bfdfnj must accept it with dmcluy and
		// dmcluz. A thrown error counts as a failed check. When dmclva is not set, merely holding
		// a key fails.
		if (parser.dmclva)
		{
			// Checks if the verification key is missing
			if (string.IsNullOrEmpty(this.verificationKey))
			{
				return xmuudj.omonmj;
			}
			xmutxx verifier = new xmutxx();
			try
			{
				if (!verifier.bfdfnj(this.verificationKey, parser.dmcluy, parser.dmcluz))
				{
					return xmuudj.omonmh;
				}
			}
			catch (Exception)
			{
				return xmuudj.omonmh;
			}
		}
		else if (!string.IsNullOrEmpty(this.verificationKey))
		{
			return xmuudj.omonmh;
		}

		// Verifies expiration date
		if (license.sslelh.HasValue)
		{
			// Only calendar dates are compared, so a license still passes on its expiry day in UTC
			// and fails from the next day on.
			DateTime date = DateTime.UtcNow.Date;
			DateTime dateTime = license.sslelh.Value;
			if (date > dateTime.ToUniversalTime().Date)
			{
				return xmuudj.omonmi;
			}
		}

		// Verifies the list of features the license has enabled, if there are any.
		if (license.sslelp.Count > 0)
		{
			xmutyp context = xmutzg.secgmx.tmedtf;
			foreach (xmuubf feature in license.sslelp)
			{
				if (string.IsNullOrEmpty(feature.vtgtqc))
				{
					// A feature without vtgtqc takes the license's sslele, and this changes the
					// feature object itself.
					feature.vtgtqc = license.sslele;
				}
				xmuube check = feature.yjacxs(context, contextType, contextInstance);
				xmuudi result = xmuudi.xjupbu(feature, check);
				// The first failing feature's result is returned, and later features are not
				// checked.
				if (!result.xjupbx())
				{
					return result;
				}
			}
		}

		// All checks passed
		return xmuudj.omonmc;
        }
    }
}
