/*
 * Abstract event-argument base that carries a ywnipy value, which callers can read or replace
 * through vsjrxu.
 */
using IronPdf.Extensions;
using System;

namespace IronPdf.Extensions
{
    internal abstract class ywnixt : EventArgs
    {
        private ywnipy source;

        public ywnipy vsjrxu
        {
            get
            {
                return source;
            }
            set
            {
                source = value;
            }
        }

        /// <summary>
        /// Protected, so only derived classes can create instances.
        /// </summary>
        protected ywnixt()
        {
        }
    }
}
