/*
 * Supplies an IDisposable whose Dispose does no work at all.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class tmlddj : IDisposable
    {
        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
