/*
 * Attribute placed at most once on a property, and not inherited by overrides, that records a
 * fixed name plus either a kind or an alternate name.
 */
namespace IronPdf.Extensions
{
    [System.AttributeUsage(System.AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    internal sealed class MappedPropertyAttribute : System.Attribute
    {
        /// <summary>
        /// Set only in the constructors, so the name cannot change after the attribute is built.
        /// </summary>
        private readonly string name;

        /// <summary>
        /// Only the second constructor sets this; it stays null otherwise unless assigned as a
        /// named argument.
        /// </summary>
        private string alternateName;

        private ywnhfa kind;

        public string Name => name;

        public string AlternateName
        {
            get
            {
                return alternateName;
            }
            set
            {
                alternateName = value;
            }
        }

        public ywnhfa Kind
        {
            get
            {
                return kind;
            }
            set
            {
                kind = value;
            }
        }

        public MappedPropertyAttribute(string name, ywnhfa kind = ywnhfa.itohdl)
        {
            this.name = name;
            Kind = kind;
        }

        /// <summary>
        /// Leaves Kind at default(ywnhfa) rather than the first constructor's optional argument.
        /// </summary>
        public MappedPropertyAttribute(string name, string alternateName)
        {
            this.name = name;
            AlternateName = alternateName;
        }
    }
}
