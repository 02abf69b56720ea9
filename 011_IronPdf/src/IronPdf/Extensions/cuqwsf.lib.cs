/*
 * Event arguments that carry a read-only cuqwtg item, set at construction, and a boolean flag that
 * any handler may read or change.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class cuqwsf : EventArgs
    {
        private readonly cuqwtg item;

        private bool flag;

        public cuqwtg mohmxt
        {
            get
            {
                return item;
            }
        }

        public bool mohmxu
        {
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }

        public cuqwsf(cuqwtg item)
        {
            this.item = item;
        }
    }

}
