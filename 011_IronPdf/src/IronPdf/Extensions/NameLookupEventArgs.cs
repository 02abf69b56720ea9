/*
 * Event arguments that carry a required name in and an optional tmkway result back out. Result has
 * a public setter so a handler can supply it, while Name is fixed at construction.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class NameLookupEventArgs : EventArgs
    {
        private string name;

        private tmkway result;

        public string Name => name;

        public tmkway Result
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
            }
        }

        public NameLookupEventArgs(string name)
        {
            // A null name is rejected here, so Name is never null after construction.
            if (name == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(66863), tmless.cilcdv(1223)));
            }
            this.name = name;
        }
    }
}
