using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal sealed partial class oqldfo
    {
    }
}
