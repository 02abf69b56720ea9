/*
 * Supplies product metadata through the iuvaho members: the assembly that contains this class, the
 * current UTC time, and a set of strings, most of them seeded with fixed defaults. The constructor
 * sets the name and version. The host, author, company and file-version strings can be overwritten
 * later through their setters, while title, repository and legal name stay fixed.
 */
using System;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
	internal class DefaultProductInfo : iuvaho
	{
		public Assembly qfdheu
		{
			get
			{
				return typeof(DefaultProductInfo).Assembly;
			}
		}

		public DateTime qfdhev
		{
			get
			{
				// This is evaluated on every read, so two reads give different times; it is not a
				// creation stamp.
				return DateTime.UtcNow;
			}
		}

		public string qfdhew
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public string qfdhex
		{
			get
			{
				return version;
			}
			set
			{
				version = value;
			}
		}

		public string qfdhey
		{
			get
			{
				return host;
			}
			set
			{
				host = value;
			}
		}

		public string qfdhfa
		{
			get
			{
				return authorName;
			}
			set
			{
				authorName = value;
			}
		}

		public string qfdhfb
		{
			get
			{
				return authorEmail;
			}
			set
			{
				authorEmail = value;
			}
		}

		public string qfdhfc
		{
			get
			{
				return company;
			}
			set
			{
				company = value;
			}
		}

		/// <summary>
		/// This is read-only because its backing field is readonly and is set only by its
		/// initializer.
		/// </summary>
		public string qfdhez
		{
			get
			{
				return title;
			}
		}

		public string qfdhfd
		{
			get
			{
				return repository;
			}
		}

		public string qfdhfe
		{
			get
			{
				return legalName;
			}
		}

		public string qfdhff
		{
			get
			{
				return fileVersion;
			}
			set
			{
				fileVersion = value;
			}
		}

		public DefaultProductInfo(string productName)
		{
			// The constructor assigns through the properties without checking, so a null
			// productName is stored as null. The version starts at "1.0" and can be replaced
			// through qfdhex.
			qfdhew = productName;
			qfdhex = "1.0";
		}

		private string name;

		private string version;

		private string host="host";

		private string authorName="Alex Sample";

		private string authorEmail="a.sample@vendor.example";

		private string company="ExampleVendor";

		private readonly string title="VendorExtensions Bootstrap";

		private readonly string repository="ExampleVendor/Bootstrap";

		private readonly string legalName="ExampleVendor (Us) LLC";

		private string fileVersion="2026.04.0.0";
	}
}
