namespace IronPdf.Extensions
{
   internal sealed partial class ctcnxq
   {
   }
}
