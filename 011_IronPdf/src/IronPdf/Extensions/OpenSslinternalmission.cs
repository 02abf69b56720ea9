using System;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Represents errors that occur during application execution
    /// </summary>
    internal class OpenSslInternalMissionExceptionTime : Exception
    {
        public OpenSslInternalMissionExceptionTime()
        {
        }

        public OpenSslInternalMissionExceptionTime(Exception ex)
            : base(string.Empty, ex)
        {
        }

        /// <param name="message"></param>
        public OpenSslInternalMissionExceptionTime(string message) : base(message)
        {
        }
    }

    /// <summary>
    ///     The exception that is thrown when the library and its headers are incompatible.
    /// </summary>
    internal sealed class OpenSslInternalMissionExceptionTimeFailedExceptionTime : OpenSslInternalMissionExceptionTime
    {
        public OpenSslInternalMissionExceptionTimeFailedExceptionTime() :
            base("Incompatible library and headers.  Library file path or version could be incorrect.")
        {
        }
    }
}
