/*
 * Freezes a gkjxqv into read-only fields at construction, including a time read once from the
 * source. The source's label survives only as OriginalLabel, while rrdssk returns a fixed
 * replacement text. Later changes to the source, such as LicenseInfo setters, do not show here.
 */
#pragma warning disable 1591

namespace Iron.Pdf.Extensions;

using System;
using System.Reflection;

internal class LicenseInfoSnapshot : gkjxqv
{
    /// <summary>
    /// source must not be null. Each member is read exactly once, so values that change per read,
    /// like LicenseInfo.rrdssj, are captured at this moment.
    /// </summary>
    public LicenseInfoSnapshot(gkjxqv source)
    {
        this.assembly = source.rrdssi;
        this.timestamp = source.rrdssj;
        this.label = gkjycm.pqlepd(141074);
        this.originalLabel = source.rrdssk;
        this.details = source.rrdssl;
        this.firstOption = source.rrdssn;
        this.secondOption = source.rrdsso;
        this.thirdOption = source.rrdssp;
        this.summary = source.rrdssm;
        this.remark = source.rrdssq;
    }
    public Assembly rrdssi => assembly;
    public DateTime rrdssj => timestamp;
    public string rrdssk => label;
    public string OriginalLabel => originalLabel;
    public string rrdssl => details;
    public string rrdssn => firstOption;
    public string rrdsso => secondOption;
    public string rrdssp => thirdOption;
    public string rrdssm => summary;
    public string rrdssq => remark;

    private readonly Assembly assembly;
    private readonly DateTime timestamp;
    private readonly string label;
    private readonly string originalLabel;
    private readonly string details;
    private readonly string firstOption;
    private readonly string secondOption;
    private readonly string thirdOption;
    private readonly string summary;
    private readonly string remark;
}
