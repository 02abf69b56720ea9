/*
 * Wraps an esyuna value so it can be passed as an object, with two predefined kinds exposed as
 * static properties.
 */
namespace IronPdf.Extensions
{
    internal sealed class ElementKind
    {
        #region Constructor internal

        /// <summary>
        /// Leaves Value at the default esyuna.
        /// </summary>
        internal ElementKind() { } // Protect constructor

        #endregion

        // This is a true enum wrapper.
        #region Constructor public

        public ElementKind(esyuna value)
        {
            this.value = value;
        }

        #endregion

        // This is a true enum wrapper.
        #region Value

        private readonly esyuna value;

        public esyuna Value
        {
            get { return this.value; }
        }

        #endregion // Value

        #region Static

        /// <summary>
        /// Each read of Secondary or Primary creates a new instance, so compare kinds through
        /// Value, not by reference.
        /// </summary>
        public static ElementKind Secondary
        {
            get
            {
                return new ElementKind(esyuna.yfwhdhk);
            }
        }

        public static ElementKind Primary
        {
            get
            {
                return new ElementKind(esyuna.yfwhdhj);
            }
        }

        #endregion
    }
}
