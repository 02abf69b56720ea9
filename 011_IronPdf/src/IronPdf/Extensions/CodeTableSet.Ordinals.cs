/*
 * Groups five CodeTable references in a struct; each one is null until assigned.
 */
namespace IronPdf.Extensions;

internal partial struct CodeTableSet
{
    public CodeTable First;

    public CodeTable Second;

    public CodeTable Third;

    public CodeTable Fourth;

    public CodeTable Fifth;
}
