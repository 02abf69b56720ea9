/*
 * Abstract base that re-exposes two MailOProcessor keys as static fields for subclasses.
 */
namespace IronPdf.Extensions
{
    internal abstract class MailPattern
    {
        protected MailPattern()
        {
        }

        public static readonly KeyName passw = MailOProcessor.passw;
        public static readonly KeyName unenc = MailOProcessor.unenc;
    }
}
