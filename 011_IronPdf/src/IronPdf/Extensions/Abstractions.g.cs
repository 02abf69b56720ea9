namespace IronPdf.Extensions
{
    internal abstract class MessageBase
    {
    }
}
