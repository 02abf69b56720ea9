/*
 * An abstract token bound to an ElementSource, written out through WriteTo. Create always returns
 * a BoundElementToken.
 */
namespace IronPdf.Extensions
{
    internal abstract class ElementToken
    {
        #region (bound field)

        private ElementSource element;

        #endregion

        #region (abstract method)

        public abstract void WriteTo(System.IO.Stream output);

        #endregion

        internal ElementToken() { } // Protect constructor

        public ElementSource Element
        {
            get { return this.element; }
            set { this.element = value; }
        }

        public static ElementToken Create()
        {
            return new BoundElementToken();
        }
    }

    internal sealed class BoundElementToken : ElementToken
    {
        internal BoundElementToken(){}

        /// <summary>
        /// Throws InvalidOperationException when no element is bound, so Element must be set before
        /// WriteTo is called.
        /// </summary>
        public override void WriteTo(System.IO.Stream output)
        {
            if (this.Element == null)
            {
                throw new System.InvalidOperationException(esyylf.vnctqi(614633));
            }
        }
    }
}
