/*
 * Turns message identifiers and two known format keys into fixed text, and returns an empty string
 * for any value it does not recognize.
 */
namespace IronPdf.Extensions;


internal static class HResult
{
	public static string ToMessage(MessageId id)
	{
		switch (id)
		{
			case MessageId.Message1:
				return "Message1";
			case MessageId.Message2:
				return "Message2";
			case MessageId.Message3:
				return "Message3";
			case MessageId.Message4:
				return "Message4";
			case MessageId.Message6:
				return "Message6";
			case MessageId.Message5:
				return "Message5";
			case MessageId.Message8:
				return "Message8";
			case MessageId.Message9:
				return "Message9";
			case MessageId.Message10:
				return "Message10";
			case MessageId.Message11:
				return "Message11";
			case MessageId.Message12:
				return "Message12";
			case MessageId.Message13:
				return "Message13";
			case MessageId.Message7:
				return "Message7";
			case MessageId.Message14:
				return "Message14";
			// None and any identifier without its own case fall through to the default and yield
			// an empty string.
			case MessageId.None:
			default:
				return string.Empty;
		}
	}

	public static string Format(string format, params object?[] args)
	{
		string? message = null;
		// The key checks are exact and case-sensitive, so a null or unmatched key leaves message
		// null.
		if (format != null)
		{
			if (format == "Exception_Exited")
			{
				message = "Exception_FormatIncludeHR";
			}
			else if (format == "Exception_ProcessAlreadyStarted")
			{
				message = "Exception_ProcessAlreadyStartedFormat";
			}
		}

		// Only a matched key is passed to string.Format with the caller's arguments; otherwise the
		// result is empty and nothing is formatted.
		return message == null ? string.Empty : string.Format(message, args);
	}
}
