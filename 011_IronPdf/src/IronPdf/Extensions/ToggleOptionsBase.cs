/*
 * Holds two independent boolean switches, exposed as read-write properties over internal fields,
 * and both start as false.
 */
using System.Collections.Concurrent;

namespace IronPdf.Extensions
{
    internal abstract class ToggleOptionsBase : IronPdf.Extensions.OptionsBase
    {
        internal bool firstOption;

        public bool FirstOption { get { return firstOption; } set { firstOption = value; } }

        internal bool secondOption;

        public bool SecondOption { get { return secondOption; } set { secondOption = value; } }

        protected ToggleOptionsBase()
        {
        }
    }
}
