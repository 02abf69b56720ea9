namespace IronPdf.Extensions
{
    internal abstract class mumffw
    {
        protected mumffw() { }
    }
}
