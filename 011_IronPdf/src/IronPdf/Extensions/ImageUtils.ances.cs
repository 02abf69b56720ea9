/*
 * Holds a snapshot of host machine and process details as plain settable properties with no logic
 * of its own.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Internal, so only code in the same assembly can create or read it.
    /// </summary>
    internal class EnvironmentInfo
    {
        /// <summary>
        /// No property validates its input, so a zero count or a null string is stored as given.
        /// </summary>
        public int ProcessorCount
        {
            get;
            set;
        }
        public string OperatingSystemName
        {
            get;
            set;
        }
        public string Platform
        {
            get;
            set;
        }
        public string Architecture
        {
            get;
            set;
        }
        public bool Is64BitProcess
        {
            get;
            set;
        }
        public int MemoryMegabytes
        {
            get;
            set;
        }
        public bool IsServer
        {
            get;
            set;
        }
        /// <summary>
        /// Stays null until assigned, while the numeric and boolean properties start at 0 and
        /// false.
        /// </summary>
        public System.Version RuntimeVersion
        {
            get;
            set;
        }
        public string MachineName
        {
            get;
            set;
        }
        public string UserDomain
        {
            get;
            set;
        }
        public string Culture
        {
            get;
            set;
        }
        public string TimeZone
        {
            get;
            set;
        }
        public string WorkingDirectory
        {
            get;
            set;
        }
        public string HostApplication
        {
            get;
            set;
        }
        /// <summary>
        /// Sets nothing, so every string property starts null until a caller assigns it.
        /// </summary>
        public EnvironmentInfo()
        {
        }
    }
}
