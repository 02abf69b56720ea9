/*
 * Collects every setting a report is built from: the property flags, revision, machine, operating
 * system, license, password and indentation. ReportInfo reads Properties, Revision, Machine,
 * ReportPassword and Indented when it builds the Info report.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ReportSettings
    {
        private ReportProperties _properties;
        private RevisionProperties _revision;
        private MachineProperties _machine;
        private OperatingSystemProperties _operatingSystem;
        /// <summary>
        /// A null or empty password means ReportInfo does not encrypt the body and marks the report
        /// as unprotected.
        /// </summary>
        private string _reportPassword;
        private LicenseProperties _license;
        /// <summary>
        /// ReportInfo applies this to both the body and the header, but forces the body to false
        /// before encrypting it.
        /// </summary>
        private bool _indented;

        public ReportProperties Properties
        {
            get
            {
                return _properties;
            }
            set
            {
                _properties = value;
            }
        }

        public RevisionProperties Revision
        {
            get
            {
                return _revision;
            }
            set
            {
                _revision = value;
            }
        }

        public MachineProperties Machine
        {
            get
            {
                return _machine;
            }
            set
            {
                _machine = value;
            }
        }

        public OperatingSystemProperties OperatingSystem
        {
            get
            {
                return _operatingSystem;
            }
            set
            {
                _operatingSystem = value;
            }
        }

        public string ReportPassword
        {
            get
            {
                return _reportPassword;
            }
            set
            {
                _reportPassword = value;
            }
        }

        public LicenseProperties License
        {
            get
            {
                return _license;
            }
            set
            {
                _license = value;
            }
        }

        public bool Indented
        {
            get
            {
                return _indented;
            }
            set
            {
                _indented = value;
            }
        }

        /// <summary>
        /// Only four members get default objects here. License and ReportPassword stay null and
        /// Indented stays false until they are set.
        /// </summary>
        public ReportSettings()
        {
            Properties = new ReportProperties();
            Revision = new RevisionProperties();
            OperatingSystem = new OperatingSystemProperties();
            Machine = new MachineProperties();
        }
    }
}
