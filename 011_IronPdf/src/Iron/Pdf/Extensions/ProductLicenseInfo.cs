/*
 * Supplies the members fsowzc requires: the IronPdf assembly, a build time, and ten strings. Each
 * property computes its value again on every read. The build time creates a new
 * IronPdfLicenseHelper on each call, and the strings come from the fsoxnl.jgnkqo lookup, so the
 * class holds no state.
 */
using System;
namespace Iron.Pdf.Extensions
{
    internal class ProductLicenseInfo : fsowzc
    {
        public System.Reflection.Assembly ysylwt
        {
            get { return typeof(IronPdf.PdfDocument).Assembly; }
        }
        /// <summary>
        /// A new helper is created for each read, so repeated reads each call GetBuildTime again.
        /// </summary>
        public System.DateTime ysylwu
        {
            get { return new IronPdf.IronPdfLicenseHelper().GetBuildTime(); }
        }
        public string ysylwv
        {
            get { return fsoxnl.jgnkqo(2346); }
        }
        public string ysylww
        {
            get { return fsoxnl.jgnkqo(2470); }
        }
        public string ysylwx
        {
            get { return fsoxnl.jgnkqo(2432); }
        }
        public string ysylwy
        {
            get { return fsoxnl.jgnkqo(2589); }
        }
        public string ysylwz
        {
            get { return fsoxnl.jgnkqo(2749); }
        }
        public string ysylxa
        {
            get { return fsoxnl.jgnkqo(2899); }
        }
        public string ysylxb
        {
            get { return fsoxnl.jgnkqo(2982); }
        }
        public string ysylxc
        {
            get { return fsoxnl.jgnkqo(2965); }
        }
        public string ysylxd
        {
            get { return fsoxnl.jgnkqo(3087); }
        }
        public string ysylxe
        {
            get { return fsoxnl.jgnkqo(3296); }
        }
    }
}
