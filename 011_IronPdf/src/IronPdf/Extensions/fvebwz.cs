/*
 * Handler for internal config events, used by IInternalConfigRoot, with an fvebwy argument.
 */
namespace IronPdf.Extensions
{
    internal delegate void InternalConfigEventHandler(object sender, fvebwy e);
}
