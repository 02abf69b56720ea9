/*
 * A node whose text can be replaced. Setting qymhnm or bmwccr stores an override. Reading qymhnm,
 * qymhnn or bmwccr returns that override when one is set, and otherwise returns the base class's
 * qymhnn.
 */
namespace IronPdf.Extensions
{
    internal sealed class esysyk : esysyf
    {
        /// <summary>
        /// Null means no override is set, so assigning null through either setter brings back the
        /// base text.
        /// </summary>
        private string overrideText = null;

        internal esysyk(esysyb ownerDocument, int index)
            : base((HtmlAgilityPack.HtmlNodeType)esyylg.vnctql(5), ownerDocument, index)
        {
        }

        public override string qymhnm
        {
            get { return this.qymhnn; }
            set { this.overrideText = value; }
        }

        public override string qymhnn
        {
            get 
            {
                if (overrideText == null)
                    return base.qymhnn;
                else
                    return overrideText;
            }
        }
        
        public string bmwccr
        {
            get 
            {
                if (overrideText == null)
                    return base.qymhnn;
                else
                    return overrideText;
            }
            set { this.overrideText = value; }
        }
    }
}
