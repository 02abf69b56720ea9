/*
 * Groups one seyqfe, one seyqff and one seyqfg with a name, a seyqil value and an enabled flag. It
 * is a settable container with no logic of its own.
 */
namespace IronPdf.Extensions
{
    internal sealed class seyqfh
    {
        private seyqfe settings;

        private seyqff options;

        private seyqfg flags;

        private string name;

        private seyqil data;

        private bool enabled;

        public seyqfe lfofhc { get => settings; set => settings = value; }

        public seyqff lfofhd { get => options; set => options = value; }

        public seyqfg lfofhe { get => flags; set => flags = value; }

        public string lfofhf { get => name; set => name = value; }

        public seyqil lfofhg { get => data; set => data = value; }

        public bool lfofhh { get => enabled; set => enabled = value; }

        /// <summary>
        /// Initializes a new instance of the <see cref="seyqfh"/> class.
        /// </summary>
        public seyqfh()
        {
            // Only the three nested objects are created here. The name and seyqil properties stay
            // null, and lfofhh stays false, until a caller sets them.
            this.lfofhc = new seyqfe();
            this.lfofhe = new seyqfg();
            this.lfofhd = new seyqff();
        }
    }

}
