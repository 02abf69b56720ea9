/*
 * Sets the service's debug flag in one call on the connected client, and throws the service's
 * exception if it returns one.
 */
using IronPdf.GrpcLayer.Exceptions;
using ObviLia.Proto;

namespace IronPdf.GrpcLayer.Logger
{
    internal static class LoggerApi
    {
        internal static void SetIsDebug(bool isDebug)
        {
            var client = Access.EnsureConnection();

            var request = new SetIsDebugRequest()
            {
                IsDebug = isDebug
            };

            var result = client.PdfDocument_Logger_SetIsDebug(request);

            // Any case other than Exception is treated as success.
            if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
                throw result.Exception.FromProto();
        }
    }
}
