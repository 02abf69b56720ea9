/*
 * Holds the bold and italic flags shared by font option types, exposed as public properties and
 * also as internal fields that other code may set directly.
 */
namespace IronPdf.Extensions
{
    internal abstract class FontOptionsBase : mumffw {
        public bool Bold {
            get {
                return bold;
            }
            set {
                bold = value;
            }
        }

        public bool Italic {
            get {
                return italic;
            }
            set {
                italic = value;
            }
        }

        protected FontOptionsBase() {
        }

        internal bool bold;

        internal bool italic;
    }
}
