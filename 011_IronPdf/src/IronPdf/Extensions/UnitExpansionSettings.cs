namespace IronPdf.Extensions
{
    using System;

    /// <summary>
    /// Environment installation property.
    /// </summary>
    internal sealed class UnitExpansionSettings
    {
        /// <summary>
        /// Whether the unit is expanded.
        /// </summary>
        private bool expandUnits;

        /// <summary>
        /// Whether the sub-device is expanded.
        /// </summary>
        private bool expandSubDevices;

        /// <summary>
        /// Gets or sets a value indicating whether the unit is expanded.
        /// </summary>
        public bool ExpandUnits
        {
            get
            {
                return this.expandUnits;
            }

            set
            {
                this.expandUnits = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the sub-device is expanded.
        /// </summary>
        public bool ExpandSubDevices
        {
            get
            {
                return this.expandSubDevices;
            }

            set
            {
                this.expandSubDevices = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitExpansionSettings"/> class.
        /// </summary>
        public UnitExpansionSettings()
        {
            this.ExpandUnits = true;
            this.ExpandSubDevices = true;
        }
    }
}
