/*
 * Parses license text with a cuqwud reader, takes only the first cuqwvz it yields and runs it
 * through ValidateLicense. qyxwfv reports the outcome as a bool, while qyxwfw returns the cuqwtz
 * and hands the outcome to cuqwvs.inmcdp. ValidateLicense reads the publicKey set through eeulmw,
 * so set it before calling either method.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class cuqwty
	{
		private string publicKey;

		public string eeulmw
		{
			get
			{
				return this.publicKey;
			}
			set
			{
				this.publicKey = value;
			}
		}

		public cuqwty()
		{
		}

		public bool qyxwfv(string licenseText)
		{
			if (licenseText == null)
			{
				throw new ArgumentNullException("api");
			}
			if (licenseText.Length > 0)
			{
				// Any exception from parsing or validation is caught here, so malformed text gives
				// false instead of an error.
				try
				{
					cuqwud reader = new cuqwud(new cuqwtp());
					reader.pxmbsg(licenseText);
					if (reader.edwiyl.Count > 0)
					{
						return this.ValidateLicense(reader, reader.edwiyl[0], null, null).nluhke();
					}
				}
				catch (Exception)
				{
				}
			}
			return false;
		}

		public cuqwtz qyxwfw(string licenseXml, Type contextType = null, object context = null)
		{
			if (licenseXml == null)
			{
				throw new ArgumentNullException("xmlLicense");
			}
			cuqwud reader = new cuqwud(new cuqwtp());
			reader.pxmbsg(licenseXml);
			IList<cuqwvz> licenses = reader.edwiyl;
			if (licenses.Count == 0)
			{
				throw cuqwvs.peywes.nluhkf(null);
			}
			// The cast expects the reader to produce cuqwtz instances; any other cuqwvz subtype
			// would throw InvalidCastException.
			cuqwtz result = (cuqwtz)licenses[0];
			cuqwvs.inmcdp(this.ValidateLicense(reader, result, contextType, context));
			return result;
		}

		private cuqwvr ValidateLicense(cuqwud reader, cuqwvz license, Type contextType = null, object context = null)
		{
			// The verifier runs only when the reader set edwiyj; when it did not, a non-empty
			// publicKey by itself makes the result peyweu.
			if (reader.edwiyj)
			{
				if (string.IsNullOrEmpty(this.publicKey))
				{
					return cuqwvs.peywew;
				}
				cuqwqg verifier = new cuqwqg();
				try
				{
					if (!verifier.gjoxys(this.publicKey, reader.edwiyh, reader.edwiyi))
					{
						return cuqwvs.peyweu;
					}
				}
				catch (Exception)
				{
					return cuqwvs.peyweu;
				}
			}
			else if (!string.IsNullOrEmpty(this.publicKey))
			{
				return cuqwvs.peyweu;
			}
			// Only UTC calendar dates are compared, so a date equal to today passes and a date one
			// day earlier returns peywev.
			if (license.nkoaqi != null && DateTime.UtcNow.Date > license.nkoaqi.Value.ToUniversalTime().Date)
			{
				return cuqwvs.peywev;
			}
			if (license.nkoaqq.Count > 0)
			{
				cuqwqy checksumProvider = cuqwrp.lloiwb.wrjgnh;
				using (IEnumerator<cuqwto> enumerator = license.nkoaqq.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						cuqwto item = enumerator.Current;
						// An item with no xedtcg is given the license's nkoaqf before its checksum
						// is computed, and the loop returns at the first item that fails.
						if (string.IsNullOrEmpty(item.xedtcg))
						{
							item.xedtcg = license.nkoaqf;
						}
						cuqwtn checksum = item.tvcdfy(checksumProvider, contextType, context);
						cuqwvr itemResult = cuqwvr.nluhkb(item, checksum);
						if (!itemResult.nluhke())
						{
							return itemResult;
						}
					}
				}
			}
			return cuqwvs.peywep;
		}
	}
}
