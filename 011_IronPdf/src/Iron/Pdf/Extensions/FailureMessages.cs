/*
 * Builds failure text for the user from an eashxs record and optional extra detail. Each Format
 * method joins fixed text fragments with fields of the record. URLs pass through EnsureUrlSuffix
 * and environments through TrimEnvironment. An extra message is appended only when it is
 * non-empty.
 */
namespace Iron.Pdf.Extensions
{
	internal static class FailureMessages
	{
		public static string FormatFailureUrls(eashxs failure)
		{
			// Both URL fields go through EnsureUrlSuffix, so a null or empty URL contributes empty
			// text instead of throwing.
			return easill.ncmkjm(149303) + failure.xgbich + easill.ncmkjm(149276) + EnsureUrlSuffix(failure.xgbicj) + easill.ncmkjm(149065) + EnsureUrlSuffix(failure.xgbick);
		}

		public static string FormatEnvironmentFailure(eashxs failure, string message = null)
		{
			// failure.xgbich must be non-null here because it is uppercased. xgbicq may be null or
			// empty, since TrimEnvironment returns empty text for those.
			string text = easill.ncmkjm(149043) + failure.xgbich.ToUpper() + easill.ncmkjm(148822) + TrimEnvironment(failure.xgbicq) + easill.ncmkjm(148590);
			if (!string.IsNullOrEmpty(message))
			{
				text = text + easill.ncmkjm(148524) + message;
			}
			return text;
		}

		public static string FormatConnectionFailure(eashxs failure, string message = null)
		{
			string text = easill.ncmkjm(148517) + failure.xgbich + easill.ncmkjm(150452) + EnsureUrlSuffix(failure.xgbicj) + easill.ncmkjm(150341);
			if (!string.IsNullOrEmpty(message))
			{
				text = text + easill.ncmkjm(150259) + message;
			}
			return text;
		}

		public static string FormatShortFailure(eashxs failure, string message = null)
		{
			string text = failure.xgbich + easill.ncmkjm(150219) + EnsureUrlSuffix(failure.xgbicj);
			if (!string.IsNullOrEmpty(message))
			{
				text = text + easill.ncmkjm(149879) + message;
			}
			return text;
		}

		public static string FormatHttpFailure(string url, int statusCode, string reasonPhrase, string message = null)
		{
			// reasonPhrase and url are joined with +, so a null value there adds nothing rather
			// than throwing.
			string text = easill.ncmkjm(149839) + url + easill.ncmkjm(149794) + string.Format(easill.ncmkjm(149770), statusCode) + easill.ncmkjm(149779) + reasonPhrase + easill.ncmkjm(149667);
			if (!string.IsNullOrEmpty(message))
			{
				text = text + easill.ncmkjm(151521) + message;
			}
			return text;
		}

		/// <summary>
		/// Only the presence of a value matters: true and false both produce the second text.
		/// </summary>
		public static string FormatFlag(bool? boolean = null)
		{
			if (!boolean.HasValue)
			{
				return easill.ncmkjm(151545);
			}
			return easill.ncmkjm(151397);
		}

		public static string FormatException(string errorMessage, string stackTrace)
		{
			// The stack trace is placed before the error message in the output.
			return easill.ncmkjm(151248) + stackTrace + easill.ncmkjm(150948) + errorMessage + easill.ncmkjm(150965);
		}

		public static string FormatLimitReached(int curCount, int vglmLimit)
		{
			return easill.ncmkjm(150893) + string.Format(easill.ncmkjm(150849), curCount, vglmLimit) + easill.ncmkjm(150792);
		}

		private static string TrimUrlSuffix(string url)
		{
			if (string.IsNullOrEmpty(url))
			{
				return string.Empty;
			}
			string text = url;
			// The two endings are tested in order and only the first match is stripped. The third
			// ending is then checked on its own, so a URL can lose two suffixes in one call.
			if (text.EndsWith(easill.ncmkjm(152285)))
			{
				text = text.Substring(easilm.ncmkjp(1), text.Length - easilm.ncmkjp(9));
			}
			else if (text.EndsWith(easill.ncmkjm(152234)))
			{
				text = text.Substring(easilm.ncmkjp(1), text.Length - easilm.ncmkjp(2));
			}
			if (text.EndsWith(easill.ncmkjm(152236)))
			{
				text = text.Substring(easilm.ncmkjp(1), text.Length - easilm.ncmkjp(0));
			}
			return text;
		}

		private static string TrimEnvironment(string environment)
		{
			if (string.IsNullOrEmpty(environment))
			{
				return string.Empty;
			}
			if (environment.EndsWith(easill.ncmkjm(152229)))
			{
				// Strips one trailing fragment at most once. Null or empty input yields empty
				// text.
				environment = environment.Substring(easilm.ncmkjp(1), environment.Length - easilm.ncmkjp(0));
			}
			return environment;
		}

		private static string EnsureUrlSuffix(string url)
		{
			if (string.IsNullOrEmpty(url))
			{
				return string.Empty;
			}
			// A URL that already contains the marker is returned unchanged. Otherwise the
			// separator is added only if missing and the marker is appended, so repeated calls
			// never append twice.
			if (!url.Contains(easill.ncmkjm(152251)))
			{
				if (!url.EndsWith(easill.ncmkjm(152210)))
				{
					url += easill.ncmkjm(152210);
				}
				url += easill.ncmkjm(152251);
			}
			return url;
		}
	}
}
