/*
 * Carries a wxevmb provider and an Exception to event handlers; both are set once in the
 * constructor, stored in readonly fields and exposed only through getters.
 */
using System;
using IronPdf;
using IronPdf.Extensions;

namespace IronPdf.Extensions {
	internal sealed class LicenseProviderEventArgs : EventArgs {
		private readonly wxevmb provider;
		private readonly Exception error;

		public wxevmb Provider {
			get {
				return provider;
			}
		}

		/// <summary>
		/// Gets the exception.
		/// </summary>
		/// <value>The exception.</value>
		public Exception Error {
			get {
				return error;
			}
		}

		public LicenseProviderEventArgs(wxevmb provider, Exception error) {
			this.provider = provider;
			this.error = error;
		}
	}
}
