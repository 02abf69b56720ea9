using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// An extension to IronPdf unhandled Exception types
    /// </summary>
    sealed class InvalidFormatException : Exception
    {
        /// <summary>
        /// Helper that always throws, so call sites can raise this exception without a throw
        /// statement of their own.
        /// </summary>
        public static void ThrowFormatRelatedIssue(string message)
        {
            throw new InvalidFormatException(message);
        }


        //
        // Summary:
        //     Initializes a new instance of the InvalidFormatException class.
        public InvalidFormatException()
        { }
        //
        // Summary:
        //     Initializes a new instance of the InvalidFormatException class with a specified
        //     error message.
        //
        // Parameters:
        //   message:
        //     The message that describes the error.
        public InvalidFormatException(string message) : base(message) { }

        //
        // Summary:
        //     Always null.
        public byte[] Data
        {
            // Hides Exception.Data with a byte array that is always null; callers going through an
            // Exception reference still see the base dictionary.
            get { return null; }
        }
        //
        // Summary:
        //     Returns the exception message.
        public override string StackTrace
        {
            // Reports the message instead of a stack trace, so logged output of this exception
            // carries no call frames.
            get { return Message; }
        }

        //
        // Summary:
        //     Gets a message that describes the exception.
        //
        // Returns:
        //     The error message that explains the reason for the exception, or an empty string
        //     ("").
        public string ErrorMessage
        {
            // Same text as Message, exposed under a second name.
            get { return Message; }
        }
    }
}
