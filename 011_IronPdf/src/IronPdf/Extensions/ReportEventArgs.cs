/*
 * Event arguments holding a vswkzg report that is fixed at construction, plus a Cancel flag that
 * starts false and changes only through its setter.
 */
using System;

namespace IronPdf.Extensions
{
    using System;

    internal sealed class ReportEventArgs : EventArgs
    {
        private readonly vswkzg report;

        private bool cancel;

        public vswkzg Report
        {
            get
            {
                return this.report;
            }
        }

        public bool Cancel
        {
            get
            {
                return this.cancel;
            }

            set
            {
                this.cancel = value;
            }
        }

        public ReportEventArgs(vswkzg report)
        {
            this.report = report;
        }
    }
}
