namespace IronPdf.Extensions
{
}
