/*
 * Ties ConverterBase to a newly created ConverterStrategy for each instance.
 */
using System.Drawing.Imaging;

namespace IronPdf.Extensions
{
    internal class DefaultConverter : ConverterBase
    {
        public DefaultConverter() : base(new ConverterStrategy())
        {
        }
    }
}
