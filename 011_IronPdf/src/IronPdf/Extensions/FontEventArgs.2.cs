/*
 * Abstract event-argument base whose only data is a settable Owner of type mumewg.
 */
using System;

namespace IronPdf.Extensions
{
    internal abstract class FontEventArgs : EventArgs
    {
        private mumewg owner;

        public mumewg Owner
        {
            get { return owner; }
            set { owner = value; }
        }
    }
}
