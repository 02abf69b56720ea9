/*
 * Turns a remote exception message into a local exception and throws it. The type is picked by the
 * last dot-separated segment of the remote type name. The message is the remote message joined to
 * the stack trace by a newline. A name that is not matched throws the wrapping RemoteException
 * itself.
 */
using IronPdf.Exceptions;
using IronSoftware.Exceptions;
using System;
using System.Linq;
using ProtoRemoteException = ObviLia.Proto.RemoteException;

namespace IronPdf.GrpcLayer.Exceptions
{
    internal static class ExceptionConverter
    {
        /// <summary>
        /// The return type is Exception, yet every path throws inside the switch, so the callers'
        /// own throw statements never run.
        /// </summary>
        internal static Exception FromProto(this ProtoRemoteException exception)
        {
            var remoteException = new RemoteException(exception.Message, exception.RemoteStackTrace, exception.ExceptionType);

            // For example, "IronPdf.Exceptions.IronPdfInputException" gives
            // "IronPdfInputException" and so an IronPdfInputException. Both LicensingException and
            // NotLicensedException become LicensingException, with no inner exception. Every other
            // mapped type gets the RemoteException as its inner exception.
            throw remoteException.ExceptionType.Split('.').LastOrDefault() switch
            {
                nameof(IronSoftwareDeploymentException) => new IronSoftwareDeploymentException(remoteException.Message + Environment.NewLine + remoteException.StackTrace, remoteException),
                nameof(IronPdfInputException) => new IronPdfInputException(remoteException.Message + Environment.NewLine + remoteException.StackTrace, remoteException),
                nameof(LicensingException) => new LicensingException(remoteException.Message + Environment.NewLine + remoteException.StackTrace),
                nameof(NotLicensedException) => new LicensingException(remoteException.Message + Environment.NewLine + remoteException.StackTrace),
                nameof(IronPdfNativeException) => new IronPdfNativeException(remoteException.Message + Environment.NewLine + remoteException.StackTrace, remoteException),
                nameof(IronPdfProductException) => new IronPdfProductException(remoteException.Message + Environment.NewLine + remoteException.StackTrace, remoteException),
                nameof(NotSupportedException) => new NotSupportedException(remoteException.Message + Environment.NewLine + remoteException.StackTrace, remoteException),
                nameof(IndexOutOfRangeException) => new IndexOutOfRangeException(remoteException.Message + Environment.NewLine + remoteException.StackTrace, remoteException),
                nameof(AggregateException) => new AggregateException(remoteException.Message + Environment.NewLine + remoteException.StackTrace, remoteException),
                nameof(ArgumentException) => new ArgumentException(remoteException.Message + Environment.NewLine + remoteException.StackTrace, remoteException),
                nameof(ArgumentOutOfRangeException) => new ArgumentOutOfRangeException(remoteException.Message + Environment.NewLine + remoteException.StackTrace, remoteException),
                nameof(InvalidCastException) => new InvalidCastException(remoteException.Message + Environment.NewLine + remoteException.StackTrace, remoteException),
                nameof(NullReferenceException) => new NullReferenceException(remoteException.Message + Environment.NewLine + remoteException.StackTrace, remoteException),
                _ => remoteException,
            };
        }
    }
}
