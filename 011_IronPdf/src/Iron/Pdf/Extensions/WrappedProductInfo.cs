/*
 * Copies every value of another utibuh at construction and exposes them read-only. The exception
 * is xewyfy: it is replaced by a fixed string, and the source's value is kept in OriginalName.
 * Since xewyfx is read only once here, it holds the source's timestamp at construction rather than
 * a fresh time on each access. Later changes made through the source's setters are not reflected.
 */
using System;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal class WrappedProductInfo : utibuh
    {
        #region Fields

        private readonly Assembly assembly;
        private readonly DateTime timestamp;
        private readonly string name;
        private readonly string originalName;
        private readonly string primaryPath;
        private readonly string firstDetail;
        private readonly string secondDetail;
        private readonly string thirdDetail;
        private readonly string secondaryPath;

        #endregion

        #region Properties

        public Assembly xewyfw => assembly;

        public DateTime xewyfx => timestamp;

        public string xewyfy => name;

        public string OriginalName => originalName;

        public string xewyfz => primaryPath;

        public string xewygb => firstDetail;

        public string xewygc => secondDetail;

        public string xewygd => thirdDetail;

        public string xewyga => secondaryPath;

        #endregion

        #region Constructor & Initialization

        public WrappedProductInfo(utibuh associatedObject)
        {
            assembly = associatedObject.xewyfw;
            timestamp = associatedObject.xewyfx;
            // The name is fixed no matter what the source reports.
            name = uticfv.mwxvrc(174918);
            originalName = associatedObject.xewyfy;
            primaryPath = associatedObject.xewyfz;
            firstDetail = associatedObject.xewygb;
            secondDetail = associatedObject.xewygc;
            thirdDetail = associatedObject.xewygd;
            secondaryPath = associatedObject.xewyga;
        }

        #endregion
    }
}
