/*
 * Implements gkjxqv by exposing the PdfDocument assembly, a build time read through
 * IronPdfLicenseHelper, and seven fixed strings from the gkjycm table; each property is computed
 * again on every read.
 */
using System;
using System.Reflection;
using IronPdf;

namespace Iron.Pdf.Extensions;

internal class gkjxpu : gkjxqv
{
	public Assembly rrdssi => typeof(PdfDocument).Assembly;

	public DateTime rrdssj => new IronPdfLicenseHelper().GetBuildTime();

	public string rrdssk => gkjycm.pqlepd(26307);

	public string rrdssl => gkjycm.pqlepd(26365);

	public string rrdssm => gkjycm.pqlepd(26300);

	public string rrdssn => gkjycm.pqlepd(26485);

	public string rrdsso => gkjycm.pqlepd(26415);

	public string rrdssp => gkjycm.pqlepd(26501);

	public string rrdssq => gkjycm.pqlepd(24641);
}
