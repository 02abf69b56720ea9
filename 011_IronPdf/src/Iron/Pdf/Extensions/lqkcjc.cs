/*
 * Implements lqkcjz with this library's assembly, a build time from IronPdfLicenseHelper, and five
 * fixed strings from lqkcuv.hvjunt.
 */
using System.Reflection;
using static lqkcuw;

namespace Iron.Pdf.Extensions;

internal class lqkcjc : lqkcjz
{
    public Assembly wglfrl => typeof(IronPdf.PdfDocument).Assembly;
    /// <summary>
    /// Builds a new license helper on every read.
    /// </summary>
    public DateTime wglfrm => new IronPdf.IronPdfLicenseHelper().GetBuildTime();
    public string wglfrn => lqkcuv.hvjunt(20877);
    public string wglfro => lqkcuv.hvjunt(20882);
    public string wglfrp => lqkcuv.hvjunt(20915);
    public string wglfrq => lqkcuv.hvjunt(20848);
    public string wglfrr => lqkcuv.hvjunt(20682);
}
