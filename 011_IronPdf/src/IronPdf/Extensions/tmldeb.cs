using System;

namespace IronPdf.Extensions
{
    internal sealed class tmldeb : EventArgs
    {
        private string childTagName;

        public tmldeb(string tagName)
        {
            // Goes through the setter. A null tag name is stored without any check.
            this.wskvwu = tagName;
        }

        public string wskvwu
        {
            get { return childTagName; }
            set { childTagName = value; }
        }
    }
}
