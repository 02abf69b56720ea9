/*
 * Stores two text values and a nullable flag. Each getter first hands Name and a string of its own
 * to ynwcpg, then returns the stored field. Setters only store the value and skip that call.
 */
namespace IronPdf.Extensions
{
    internal sealed class LoggedOptionSet : fvduwb
    {
        private string primaryText;
        private string secondaryText;
        private bool? enabled;

        public override string Name
        {
            get
            {
                return fvdvhf.lgbvvv(fvedlo.igfdbp(107981), fvedlp.igfdbs(1736));
            }
        }

        public string PrimaryText
        {
            get
            {
                // This runs on every read of PrimaryText but never on a write, so code that only
                // sets the property never reaches ynwcpg.
                this.ynwcpg(Name, fvdvhf.lgbvvv(fvedlo.igfdbp(107997), fvedlp.igfdbs(1737)));
                return primaryText;
            }
            set
            {
                primaryText = value;
            }
        }

        public string SecondaryText
        {
            get
            {
                this.ynwcpg(Name, fvdvhf.lgbvvv(fvedlo.igfdbp(107949), fvedlp.igfdbs(1738)));
                return secondaryText;
            }

            set
            {
                secondaryText = value;
            }
        }

        /// <summary>
        /// Nullable, so an unset flag stays null rather than reading as false.
        /// </summary>
        public bool? Enabled
        {
            get
            {
                this.ynwcpg(Name, fvdvhf.lgbvvv(fvedlo.igfdbp(107923), fvedlp.igfdbs(289)));
                return enabled;
            }
            set
            {
                enabled = value;
            }
        }
    }
}
