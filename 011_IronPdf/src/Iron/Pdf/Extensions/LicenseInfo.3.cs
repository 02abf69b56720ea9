/*
 * Holds license texts for one label. The detail and option texts have defaults that callers may
 * overwrite, while the summary and remark texts are fixed. It also exposes the assembly containing
 * this class.
 */
#pragma warning disable 1591

namespace Iron.Pdf.Extensions;

using System;
using System.Reflection;

internal class LicenseInfo : gkjxqv
{
    public LicenseInfo(string label) => this.rrdssk = label;
    public Assembly rrdssi => typeof(LicenseInfo).Assembly;
    /// <summary>
    /// This value is read fresh on every access, so two reads give different times.
    /// LicenseInfoSnapshot is what freezes it.
    /// </summary>
    public DateTime rrdssj => DateTime.UtcNow;
    public string rrdssk { get => label; set => label = value; }
    public string rrdssl { get => details; set => details = value; }
    public string rrdssn { get => firstOption; set => firstOption = value; }
    public string rrdsso { get => secondOption; set => secondOption = value; }
    public string rrdssp { get => thirdOption; set => thirdOption = value; }
    public string rrdssm => summary;
    public string rrdssq => remark;
    private string label = default, details = gkjycm.pqlepd(141113), firstOption = gkjycm.pqlepd(141279), secondOption = gkjycm.pqlepd(141250), thirdOption = gkjycm.pqlepd(141213);
    private readonly string summary = gkjycm.pqlepd(141194), remark = gkjycm.pqlepd(141231);
}
