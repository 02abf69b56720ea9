/*
 * Holds one mutable group of settings: a mumagy value, a PrimaryFlags set, a SecondaryFlags set, a
 * text string, a mumaju value and an enabled switch. Each one is read and written through a plain
 * property with no checks or side effects.
 */
namespace IronPdf.Extensions
{
    internal sealed class FlagSettings
    {
        private mumagy baseSettings;

        /// <summary>
        /// Neither flag set is created here, so Primary and Secondary stay null until a caller
        /// assigns them, and their flags cannot be read before that.
        /// </summary>
        private PrimaryFlags primary;
        private SecondaryFlags secondary;

        private string text;

        private mumaju extra;

        /// <summary>
        /// Defaults to false, so IsEnabled reads false until a caller sets it.
        /// </summary>
        private bool isEnabled;

        public mumagy BaseSettings
        {
            get
            {
                return baseSettings;
            }
            set
            {
                baseSettings = value;
            }
        }

        public PrimaryFlags Primary
        {
            get
            {
                return primary;
            }
            set
            {
                primary = value;
            }
        }

        public SecondaryFlags Secondary
        {
            get
            {
                return secondary;
            }
            set
            {
                secondary = value;
            }
        }

        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        public mumaju Extra
        {
            get
            {
                return extra;
            }
            set
            {
                extra = value;
            }
        }

        public bool IsEnabled
        {
            get
            {
                return isEnabled;
            }
            set
            {
                isEnabled = value;
            }
        }
    }
}
