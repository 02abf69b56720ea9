/*
 * Holds primaryValue and secondaryValue and exposes them only through the explicit tmlddp members
 * yfsykx and yfsyky. Callers must use a tmlddp reference to read them.
 */
namespace IronPdf.Extensions
{
    internal sealed class tmlddk : tmlddp
    {
        private tmlddu primaryValue;

        private tmlddx secondaryValue;

        #region tmlddp Members

        tmlddu tmlddp.yfsykx
        {
            get { return primaryValue; }
        }

        tmlddx tmlddp.yfsyky
        {
            get { return secondaryValue; }
        }

        #endregion
    }
}
