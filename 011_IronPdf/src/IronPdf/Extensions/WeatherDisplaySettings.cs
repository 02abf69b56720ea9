namespace IronPdf.Extensions
{
    /// <summary>
    /// Print weather data reading helper class.
    /// </summary>
    internal sealed class WeatherDisplaySettings
    {
        /// <summary>
        /// Whether the weather date is displayed.
        /// </summary>
        private bool showDate;

        /// <summary>
        /// Whether the weather state is displayed.
        /// </summary>
        private bool showState;

        /// <summary>
        /// Whether the weather temperature is displayed.
        /// </summary>
        private bool showTemperature;

        /// <summary>
        /// Whether the wind direction is displayed.
        /// </summary>
        private bool showWindDirection;

        /// <summary>
        /// Whether the wind level is displayed.
        /// </summary>
        private bool showWindLevel;

        /// <summary>
        /// Whether the air quality is displayed.
        /// </summary>
        private bool showAirQuality;

        /// <summary>
        /// Whether sunrise and sunset time are displayed.
        /// </summary>
        private bool showSunTimes;

        /// <summary>
        /// Gets or sets a value indicating whether the weather date is displayed.
        /// </summary>
        public bool ShowDate
        {
            get
            {
                return this.showDate;
            }

            set
            {
                this.showDate = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the weather state is displayed.
        /// </summary>
        public bool ShowState
        {
            get
            {
                return this.showState;
            }

            set
            {
                this.showState = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the weather temperature is displayed.
        /// </summary>
        public bool ShowTemperature
        {
            get
            {
                return this.showTemperature;
            }

            set
            {
                this.showTemperature = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the wind direction is shown.
        /// </summary>
        public bool ShowWindDirection
        {
            get
            {
                return this.showWindDirection;
            }

            set
            {
                this.showWindDirection = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the wind level is shown.
        /// </summary>
        public bool ShowWindLevel
        {
            get
            {
                return this.showWindLevel;
            }

            set
            {
                this.showWindLevel = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the air quality is displayed.
        /// </summary>
        public bool ShowAirQuality
        {
            get
            {
                return this.showAirQuality;
            }

            set
            {
                this.showAirQuality = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the sunrise and sunset time are displayed.
        /// </summary>
        public bool ShowSunTimes
        {
            get
            {
                return this.showSunTimes;
            }

            set
            {
                this.showSunTimes = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WeatherDisplaySettings"/> class.
        /// </summary>
        public WeatherDisplaySettings()
        {
            this.ShowDate = true;
            this.ShowState = true;
            this.ShowTemperature = true;
            this.ShowWindDirection = true;
            this.ShowWindLevel = true;
            this.ShowAirQuality = true;
            this.ShowSunTimes = true;
        }
    }
}
