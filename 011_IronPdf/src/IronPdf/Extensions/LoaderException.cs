/*
 * An exception deriving from vswpnb whose three constructors only forward the message and inner
 * exception to the base.
 */
using System;


namespace IronPdf.Extensions {
	internal sealed class LoaderException : vswpnb {

		#region Constructors

		public LoaderException() {
			// NOOP.
		}

		public LoaderException(String message) : base(message) {
			// NOOP.
		}

		public LoaderException(String message, Exception innerException) : base(message, innerException) {
			// NOOP.
		}

		#endregion
	}
}
