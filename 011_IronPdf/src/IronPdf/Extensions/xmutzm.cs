using System;
using Microsoft.Win32;
using System.Xml.Serialization;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Concrete implementation of the licensing interface requirements.		
	/// </summary>
	internal sealed class xmutzm : xmutyp, xmutzf
	{
		#region Constructor
		public xmutzm(System.ComponentModel.LicenseContext licenseContext)
		{
			// Rejected at construction because every member dereferences the context without a
			// null check.
			if (licenseContext == null) throw new ArgumentNullException("licenseContext");

			this.licenseContext = licenseContext;
			policy = new xmutyo();
		}
		#endregion

		#region Dynamic Fields
		private readonly System.ComponentModel.LicenseContext licenseContext;
		private xmutyo policy;
		private xmutyp fallbackValidator;
		#endregion

		#region Dynamic properties
		/// <summary>Indicates the context of the validator.</summary>
		public string yroufy
		{
			// Design-time use selects the target list, and any other usage mode selects the emit
			// list.
			get => (licenseContext.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime) ? "TargetPolicyList" : "EmitPolicyList";
		}

		/// <summary>Gets or sets the externally defined fallback validator.</summary>
		public xmutyp yroufw
		{
			get { return fallbackValidator; }
			set { fallbackValidator = value; }
		}

		/// <summary>Gets or sets the assigned licensing policy.</summary>
		public xmutyo yroufx
		{
			// While a fallback validator is set, its policy takes precedence and the value stored
			// by the setter is ignored until the fallback is cleared.
			get { return fallbackValidator != null ? fallbackValidator.yroufx : policy; }
			set { policy = value; }
		}
		#endregion

		#region Operational
		/// <summary>
		/// Go ask the license context if it has a recommended provider.  If it doesn't, see if we've been assigned an alternative provider.
		/// </summary>
		/// <returns>An object of specified type.</returns>
		public object xbaqjv(Type serviceType)
		{
			// The context is asked first, and the fallback is consulted only when the context
			// returns null. With no fallback the result is null.
			return licenseContext.GetService(serviceType) ?? yroufw?.xbaqjv(serviceType);
		}
		#endregion

		/// <summary>
		/// Gets the saved key.
		/// </summary>
		/// <param name="type">The type.</param>
		/// <returns>System.String.</returns>
		public string wjmell(Type type) => licenseContext.GetSavedLicenseKey(type, null);

		/// <summary>
		/// Saves the license key in the license context.
		/// </summary>
		/// <param name="type">The type.</param>
		/// <param name="key">The key.</param>
		public void wjmelm(Type type, string key) => licenseContext.SetSavedLicenseKey(type, key);
	}
}
