/*
 * A text node deriving from dquswi that can carry its own string. Until a string is stored in the
 * text field, yqvxxz, yqvxxy and Text all fall back to the base class's yqvxxz. Once the field is
 * set, all three report the stored string.
 */
using HtmlAgilityPack;
using Microsoft.CSharp.RuntimeBinder;
namespace IronPdf.Extensions
{
    sealed class HtmlTextNode : dquswi
    {
        string text;
        /// <summary>
        /// The node type passed to the base comes from the value of dquyjj.rdaihh(3), together with
        /// the owning document and index.
        /// </summary>
        internal HtmlTextNode(dquswe ownerDocument, int index)
          : base((HtmlNodeType)dquyjj.rdaihh(3), ownerDocument, index)
        {
        }
        public override string yqvxxy
        {
            get
            {
                return yqvxxz;
            }
            // This setter writes the same field as the Text setter, so the getter of either
            // property returns the new value afterwards.
            set
            {
                text = value;
            }
        }
        public override string yqvxxz
        {
            get
            {
                // A null field means no override is present. Assigning null through either setter
                // returns the node to the base value.
                if (text == null)
                    return base.yqvxxz;
                return text;
            }
        }
        public string Text
        {
            get
            {
                if (text == null)
                    return base.yqvxxz;
                return text;
            }
            set
            {
                text = value;
            }
        }
    }
}
