/*
 * Converter status values; Ready is zero, so a default-initialized value reads as Ready.
 */
using System.ComponentModel;

namespace IronPdf
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum ConverterState
    {
        Ready = 0x0000,
        InProgress = 0x0001,
    }
}
