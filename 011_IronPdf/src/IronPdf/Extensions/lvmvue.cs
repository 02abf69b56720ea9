/*
 * Subclass of lvmvqh whose ucvivq returns one shared value when fvvpsh accepts the data.
 */
namespace IronPdf.Extensions;

internal sealed partial class lvmvue : lvmvqh
{
    public override int ysprcv => lvmxrj.dykfqh(7);

    public override lvmvqe ucvivq(lvmwua<byte> data)
    {
        if (!fvvpsh(data))
        {
            // Null marks data that fvvpsh refused.
            return null;
        }
        return lvmvud.ratdtc;
    }
}
