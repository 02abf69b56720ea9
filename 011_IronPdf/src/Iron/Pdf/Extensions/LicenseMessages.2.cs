/*
 * Builds user-facing text about a product by joining fixed strings with its name and its home and
 * license URLs from rsqchq. Each URL passes through CompleteUrl first. The notice builders add an
 * optional detail after a separator only when that detail is non-empty.
 */
using System;

namespace Iron.Pdf.Extensions
{
	internal static class LicenseMessages
	{
		public static string FormatProductInfo(rsqchq product)
		{
			return rsqcth.oykqsf(154730) + product.ypwvfx + rsqcth.oykqsf(154635) + CompleteUrl(product.ypwvfy) + rsqcth.oykqsf(154812) + CompleteUrl(product.ypwvfz);
		}

		public static string FormatLicenseNotice(rsqchq product, string detail = null)
		{
			string text = rsqcth.oykqsf(155505) + product.ypwvfx + rsqcth.oykqsf(155609) + CompleteUrl(product.ypwvfz);
			if (!string.IsNullOrEmpty(detail))
			{
				text = text + rsqcth.oykqsf(155240) + detail;
			}
			return text;
		}

		public static string FormatProductNotice(rsqchq product, string detail = null)
		{
			string text = rsqcth.oykqsf(155152) + product.ypwvfx + rsqcth.oykqsf(155309) + CompleteUrl(product.ypwvfy) + rsqcth.oykqsf(153982);
			if (!string.IsNullOrEmpty(detail))
			{
				text = text + rsqcth.oykqsf(154099) + detail;
			}
			return text;
		}

		public static string FormatProductMessage(rsqchq product, string detail = null)
		{
			string text = product.ypwvfx + rsqcth.oykqsf(154108) + CompleteUrl(product.ypwvfy) + rsqcth.oykqsf(154423);
			if (!string.IsNullOrEmpty(detail))
			{
				text = text + rsqcth.oykqsf(154525) + detail;
			}
			return text;
		}

		public static string FormatMessage(string first, string second, string detail = null)
		{
			string text = rsqcth.oykqsf(154520) + first + rsqcth.oykqsf(154211) + second + rsqcth.oykqsf(154273);
			if (!string.IsNullOrEmpty(detail))
			{
				text = text + rsqcth.oykqsf(153055) + detail;
			}
			return text;
		}

		/// <summary>
		/// Only null versus non-null matters here: true and false produce the same message.
		/// </summary>
		public static string FormatLicenseState(bool? state = default(bool?))
		{
			if (!state.HasValue)
			{
				return rsqcth.oykqsf(153048);
			}
			return rsqcth.oykqsf(152658);
		}

		/// <summary>
		/// Null or empty input yields an empty string; otherwise, if a fixed marker is absent, a
		/// fixed ending is ensured and the marker appended, while URLs already containing it pass
		/// through unchanged.
		/// </summary>
		private static string CompleteUrl(string url)
		{
			if (string.IsNullOrEmpty(url))
			{
				return string.Empty;
			}
			if (!url.Contains(rsqcth.oykqsf(152704)))
			{
				if (!url.EndsWith(rsqcth.oykqsf(152731)))
				{
					url += rsqcth.oykqsf(152731);
				}
				url += rsqcth.oykqsf(152704);
			}
			return url;
		}
	}
}
