/*
 * Event data that carries a required page number string, plus a flag that handlers can read and
 * change through ippxqe.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class xmutwr : EventArgs
    {
        private string pageNumber;

        public bool ippxqe
        {
            get { return enabled; }
            set { this.enabled = value;}
        }

        public string ippxqf => pageNumber;

        private bool enabled;

        public xmutwr(string pageNumber)
        {
            // A null page number is rejected here, so ippxqf is never null.
            if (pageNumber == null)
                throw
                    new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(178)));
            this.pageNumber = pageNumber;
        }
    }
}
