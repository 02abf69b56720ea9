/*
 * Declares a sealed container type whose only setup passes the fixed name "RequestForVerification"
 * to its base.
 */
using IronPdf.Internal;

namespace IronPdf.Extensions
{
    internal sealed class RequestForVerificationContainerType : ContainerTypeBase
    {
        public RequestForVerificationContainerType() : base("RequestForVerification") { }
    }
}
