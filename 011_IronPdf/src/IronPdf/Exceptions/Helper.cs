using System;

namespace IronPdf.Exceptions
{
	/// <summary>
	///     Contains helper methods used to generate information rich text for exceptions. All methods do not raise an
	///     exceptions on failure.
	/// </summary>
	internal static class Helper
	{
		/// <summary>
		///     Returns enriched message using the specified message, help URL and issue code when available. If no parameters
		///     are supplied then the original exceptions is returned. The returned message will always be properly-formatted.
		/// </summary>
		/// <param name="Message">
		///     The message to enrich i.e. Failed to invoke add product due to institutional bleeding. If the message contains an
		///     issue code it must be prior to this method call.
		/// </param>
		/// <param name="HelpUrl">The support article link</param>
		/// <param name="IssueCode">
		///     The issue code associated with this exception i.e. IP123 (alphanumeric with no spaces or other
		///     non-alphanumeric characters)
		/// </param>
		/// <param name="IssueDetail">The context of the issue i.e. Institutional Bleeding</param>
		public static string Message(string Message, string HelpUrl, string IssueCode = null, string IssueDetail = null)
		{
            try
            {
				// With neither a URL nor a code, the message is returned unchanged.
				if (string.IsNullOrWhiteSpace(HelpUrl) && string.IsNullOrWhiteSpace(IssueCode))
				{
					return Message;
				}

                // Ends with exactly one period: " Failed.. " becomes "Failed.". Leading periods
                // are stripped too. A null Message throws here, and the catch returns it
                // unchanged.
                var EndingPeriod = Message.Trim().Trim('.').Trim() + ".";
                Message = EndingPeriod;

				Message += "\nFor further technical support, please visit ";
				if (!string.IsNullOrWhiteSpace(HelpUrl))
				{
					Message += $"'{HelpUrl}' ";
				}

				if (!string.IsNullOrWhiteSpace(IssueCode))
				{
					if (string.IsNullOrWhiteSpace(IssueDetail))
					{
						// The issue code is trimmed and upper-cased; IssueDetail is only trimmed.
						Message += $"or reference the error code '{IssueCode.Trim().ToUpper()}'";
					}
					else
					{
						Message += $"or reference the error code '{IssueCode.Trim().ToUpper()}' '{IssueDetail.Trim()}'";
					}
				}

				return Message.Trim();
			}
            catch
            {
                return Message;
            }
        }
	}
}
