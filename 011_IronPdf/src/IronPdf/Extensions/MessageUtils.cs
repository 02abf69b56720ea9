/*
 * Maps each mail result to a fixed display phrase and fills an assertion message template chosen
 * by kind, returning an empty string when the input is not recognised.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides set of utilities.
    /// </summary>
    internal static class MessageUtils
    {
        /// <summary>
        /// Returns the display text for a mail result.
        /// </summary>
        public static string GetResultText(MailResult result)
        {
            switch (result)
            {
                case MailResult.Success:
                    return "Success";
                case MailResult.MissingData:
                    return "Missing Data";
                case MailResult.InvalidMailPath:
                    return "Invalid Mail Path";
                // One result covers both the sender and the recipient, so its text names From/To
                // together.
                case MailResult.InvalidAddress:
                    return "Invalid From/To Address";
                case MailResult.InvalidPropertyName:
                    return "Invalid Property Name";
                case MailResult.InvalidPropertyValue:
                    return "Invalid Property Value";
                case MailResult.FileNotFound:
                    return "File Not Found";
                case MailResult.FileReadOnly:
                    return "File Is Read Only";
                case MailResult.ConnectFailed:
                    return "Failed To Connect";
                case MailResult.SendFailed:
                    return "Failed To Send";
                case MailResult.ReceiveFailed:
                    return "Failed To Receive";
                case MailResult.DisconnectFailed:
                    return "Failed To Disconnect";
                case MailResult.AuthenticationFailed:
                    return "Failed To Authenticate";
                case MailResult.InvalidCertificate:
                    return "Invalid Certificate";
                // Any value outside the listed members, such as an integer cast to MailResult,
                // yields an empty string instead of throwing.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Formats the message for the given assertion kind; empty for an unknown kind.
        /// </summary>
        public static string FormatAssertMessage(string kind, params object[] args)
        {
            // Stays null for an unrecognised kind, which selects the empty-string result below.
            string message = null;

            // The comparison is ordinal and case-sensitive, so "failure" matches neither kind.
            if (kind == "Failure")
                message = "Failure reason: [{0}] {1}";

            else if (kind == "ExpectedFalse")
                message = "Expected false.";

            // The Failure template reads args[0] and args[1], so fewer than two arguments make
            // string.Format throw a FormatException; ExpectedFalse has no placeholders and ignores
            // args.
            return message is null ? string.Empty : string.Format(message, args);
        }
    }
}
