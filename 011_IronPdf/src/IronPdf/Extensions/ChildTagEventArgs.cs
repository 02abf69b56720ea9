/*
 * Carries one tag name as event data; the constructor stores it through the property, and callers
 * can reassign it later.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ChildTagEventArgs : EventArgs
    {
        private string childTagName;

        public ChildTagEventArgs(string tagName)
        {
            this.ChildTagName = tagName;
        }

        public string ChildTagName
        {
            get { return childTagName; }
            set { childTagName = value; }
        }
    }
}
