namespace IronPdf.Extensions
{
    using IronSoftware.Licenses.Exceptions;


    /// <summary>
    /// The class CheckLicenseExpired.
    /// </summary>
    internal sealed class CheckLicenseExpired
    {
        /// <summary>
        /// The IsRuntimeMode.
        /// </summary>
        private static bool IsRuntimeMode;

        /// <summary>
        /// The Check.
        /// </summary>
        public static void Check()
        {
            if (IsRuntimeMode)
            {
                LicensingException.Throw(Resources.LicenseInvalidMessage);
            }
        }

        /// <summary>
        /// The CheckAgain.
        /// </summary>
        private static void CheckAgain()
        {
            IsRuntimeMode = true;
        }
    }

    /// <summary>
    /// The class CheckLicenseExpiredRuntime.
    /// </summary>
    internal sealed class CheckLicenseExpiredRuntime
    {
        /// <summary>
        /// The RuntimeMode.
        /// </summary>
        private static bool RuntimeMode;

        /// <summary>
        /// The CheckRuntime.
        /// </summary>
        public static void CheckRuntime()
        {
            if (RuntimeMode)
            {
                LicensingException.Throw(Resources.LicenseRuntimeMessage);
            }
        }

        /// <summary>
        /// The CheckAgain.
        /// </summary>
        internal static void CheckAgain()
        {
            RuntimeMode = true;
        }
    }

}
