/*
 * Plain data holder for a license status record: a key, a message, an optional date range and a
 * block-list flag, each property tagged with a name string equal to its own name.
 */
using System;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
	internal class LicenseStatus : rsqcrk
	{
		private string licenseKey;

		private string message;

		private DateTime? dateFrom;

		private DateTime? dateTo;

		private bool internalBlockList;

		[nxo("LicenseKey")]
		public string LicenseKey
		{
			get
			{
				return licenseKey;
			}
			set
			{
				licenseKey = value;
			}
		}

		[nxo("Message")]
		public string Message
		{
			get
			{
				return message;
			}
			set
			{
				message = value;
			}
		}

		[nxo("DateFrom")]
		public DateTime? DateFrom
		{
			get
			{
				return dateFrom;
			}
			set
			{
				dateFrom = value;
			}
		}

		[nxo("DateTo")]
		public DateTime? DateTo
		{
			get
			{
				return dateTo;
			}
			set
			{
				dateTo = value;
			}
		}

		[nxo("InternalBlockList")]
		public bool InternalBlockList
		{
			get
			{
				return internalBlockList;
			}
			set
			{
				internalBlockList = value;
			}
		}

		public LicenseStatus()
		{
			// Sets the block-list flag from a looked-up value instead of leaving the bool default.
			internalBlockList = rsqcti.oykqsi(0) != 0;
		}
	}
}
