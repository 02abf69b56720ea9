/*
 * Registers cross-app message services and supplies a new IronPdf log target on each request.
 */
namespace IronPdf.Extensions
{
    internal sealed class DefaultCrossAppMessageDispatchServiceCore : CrossAppServiceRegistry<CrossAppMessageService>, ICrossAppLogTargetProvider
    {
        public ICrossAppLogTarget GetCrossAppLogTarget() => new IronPdfLogTarget();
    }
}
