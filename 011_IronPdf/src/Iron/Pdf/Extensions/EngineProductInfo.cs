/*
 * Implements utibuh with the assembly fixed to this class's own and a timestamp read anew from
 * DateTime.UtcNow on every access. Its string values start from uticfv.mwxvrc and can be changed
 * through setters, except xewyga, whose backing field is readonly. The constructor only sets
 * xewyfy from the edition it is given.
 */
using System;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal class EngineProductInfo : utibuh
    {
        #region Constructor & Initialization

        public Assembly xewyfw => typeof(EngineProductInfo).Assembly;

        public DateTime xewyfx => DateTime.UtcNow;

        public string xewyfy { get => edition; set => edition = value; }

        public string xewyfz { get => primaryPath; set => primaryPath = value; }

        public string xewygb { get => firstDetail; set => firstDetail = value; }

        public string xewygc { get => secondDetail; set => secondDetail = value; }

        public string xewygd { get => thirdDetail; set => thirdDetail = value; }

        public string xewyga => secondaryPath;

        private string edition;

        private string primaryPath = uticfv.mwxvrc(175014);

        private string firstDetail = uticfv.mwxvrc(175031);

        private string secondDetail = uticfv.mwxvrc(174986);

        private string thirdDetail = uticfv.mwxvrc(175072);

        private readonly string secondaryPath = uticfv.mwxvrc(175089);

        public EngineProductInfo(string engineEdition) => xewyfy = engineEdition;

        #endregion
    }
}
