/*
 * A mutable holder of settings: a style, fills, a sequence of float offsets, a sketch, a mode and
 * an enabled flag. Only Offsets and Mode start with set values; the other reference-typed
 * properties start at their defaults.
 */
namespace IronPdf.Extensions
{
    internal sealed class BackgroundSettings
    {
        public fveath Style { get; set; }

        public fveara Fills { get; set; }

        public System.Collections.Generic.IEnumerable<float> Offsets {
            get
            {
                return this.offsets;
            }

            set
            {
                this.offsets = value;
            }
        }

        /// <summary>
        /// Starts as an empty array, so readers get an empty sequence rather than null unless a
        /// caller assigns null.
        /// </summary>
        private System.Collections.Generic.IEnumerable<float> offsets = System.Array.Empty<float>();

        public fveaoy Sketch { get; set; }

        public fveauc Mode {
            get
            {
                return this.mode;
            }

            set
            {
                this.mode = value;
            }
        }

        /// <summary>
        /// Defaults to the shared Modes.Mode1 instance.
        /// </summary>
        private fveauc mode = Modes.Mode1;

        public bool Enabled {get; set;}
    }
}
