/*
 * Supplies product details from defaults. The assembly is the one declaring this class, and the
 * timestamp is read afresh from the UTC clock on every access. The name comes from the
 * constructor, and the URL and extra-info strings start as fixed values that setters may
 * overwrite; licenseUrl alone stays read-only.
 */
using System.Reflection;
using System;

namespace Iron.Pdf.Extensions
{
	internal class DefaultProductInfo : rsqchq
	{
		private string name;

		public Assembly ypwvfv => typeof(DefaultProductInfo).Assembly;

		public DateTime ypwvfw => DateTime.UtcNow;

		public string ypwvfx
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

		public string ypwvfy
		{
			get
			{
				return homeUrl;
			}
			set
			{
				homeUrl = value;
			}
		}

		public string ypwvga
		{
			get
			{
				return extraInfo1;
			}
			set
			{
				extraInfo1 = value;
			}
		}

		public string ypwvgb
		{
			get
			{
				return extraInfo2;
			}
			set
			{
				extraInfo2 = value;
			}
		}

		public string ypwvgc
		{
			get
			{
				return extraInfo3;
			}
			set
			{
				extraInfo3 = value;
			}
		}

		private string homeUrl = rsqcth.oykqsf(153396);

		private string extraInfo1 = rsqcth.oykqsf(153523);

		private string extraInfo2 = rsqcth.oykqsf(153166);

		private string extraInfo3 = rsqcth.oykqsf(153192);

		private readonly string licenseUrl = rsqcth.oykqsf(153213);

		public string ypwvfz => licenseUrl;

		public DefaultProductInfo(string productName)
		{
			ypwvfx = productName;
		}
	}
}
