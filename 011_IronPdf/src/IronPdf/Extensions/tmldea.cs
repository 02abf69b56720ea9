/*
 * Implements tmlddt explicitly. Create builds a tmlcwl from a null first argument plus the type
 * and arguments, and yxrocj hands its inputs to tmlcvy.bmyyws.
 */
using System;

using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class tmldea :
        tmlddt
    {
        private tmldea()
        {
        }

        #region tmlddt Members

        tmlcwl tmlddt.Create(Type neodral, params object[] neodram)
        {
            return new tmlcwl(null, neodral, neodram);
        }

        string tmlddt.yxrocj(string neodrao,
            tmlddo neodrap)
        {
            return tmlcvy.bmyyws(neodrao, neodrap);
        }

        #endregion
    }
}
