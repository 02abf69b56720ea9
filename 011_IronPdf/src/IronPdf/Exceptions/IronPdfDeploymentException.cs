using System;

namespace IronPdf.Exceptions
{
	/// <summary>
	///     Exception thrown when IronPdf encounters an error while trying to install IronPdf/Chrome.
	///     This is the right exception type to check for in case you're looking to handle it.
	/// </summary>
	public class IronPdfDeploymentException : Exception
	{
		public IronPdfDeploymentException()
		{
		}

		public IronPdfDeploymentException(string message) : base(message)
		{
		}

		/// <summary>
		/// Deploy uses this overload so the underlying failure stays available as InnerException.
		/// </summary>
		public IronPdfDeploymentException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
