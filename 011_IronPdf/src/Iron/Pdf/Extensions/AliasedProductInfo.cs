/*
 * Copies product details from another rsqchq instance into read-only fields. Every value is kept
 * except the name, which is replaced by a fixed string, while the source's name is kept as
 * OriginalName. The fields are set once in the constructor, so later changes to the source's
 * properties are not seen here.
 */
using System.Reflection;
using System;

namespace Iron.Pdf.Extensions
{
	internal class AliasedProductInfo : rsqchq
	{
		private readonly Assembly assembly;

		private readonly DateTime timestamp;

		private readonly string name;

		private readonly string originalName;

		private readonly string homeUrl;

		private readonly string extraInfo1;

		private readonly string extraInfo2;

		private readonly string extraInfo3;

		private readonly string licenseUrl;

		public Assembly ypwvfv => assembly;

		public DateTime ypwvfw => timestamp;

		public string ypwvfx => name;

		public string OriginalName => originalName;

		public string ypwvfy => homeUrl;

		public string ypwvga => extraInfo1;

		public string ypwvgb => extraInfo2;

		public string ypwvgc => extraInfo3;

		public string ypwvfz => licenseUrl;

		public AliasedProductInfo(rsqchq source)
		{
			assembly = source.ypwvfv;
			timestamp = source.ypwvfw;
			name = rsqcth.oykqsf(153366);
			// The source's own name is kept here so callers can still reach it after the alias
			// replaces ypwvfx.
			originalName = source.ypwvfx;
			homeUrl = source.ypwvfy;
			extraInfo1 = source.ypwvga;
			extraInfo2 = source.ypwvgb;
			extraInfo3 = source.ypwvgc;
			licenseUrl = source.ypwvfz;
		}
	}
}
