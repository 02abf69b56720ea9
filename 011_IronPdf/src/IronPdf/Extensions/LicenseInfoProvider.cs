using System;
using System.Management;
using IronPdf;
using IronPdf.Extensions;

namespace IronPdf.Extensions {
	internal sealed class LicenseInfoProvider : wxevhx {
		private wxevol cachedSource = null;

		public LicenseInfoProvider() : base() {
		}

		/// <summary>
		/// Get a license for the given context
		/// </summary>
		/// <param name="context">A context that describes where and why the method is being called</param>
		/// <param name="type">The type of the object being requested</param>
		/// <param name="instance">The instance of the object being created</param>
		/// <returns>The license found, or null</returns>
		public override wxevou GetLicense(wxevjt context, System.Type type, object instance) {
			wxevou license = null;

			try {
				string text = context.xsakvn(type);
				if(text != null) {
					license = GetLicenseFromCode(text, context, type, instance);
				}

				if(license == null) {
					text = GetInstanceIdSafe(type, instance);
					if(text != null) {
						license = GetLicenseFromCode(text, context, type, instance);
					}
				}

				if(license != null) {
					context.xsakvo(type, text);
				}
			} catch(Exception ex) {
				if(ex is wxevhv)
					throw;

				throw new wxevhv(type, instance, ex.Message, ex);
			}

			return license;
		}

		/// <summary>
		/// 取得 License
		/// </summary>
		/// <returns>The license.</returns>
		/// <param name="licenseCode">License code.</param>
		/// <param name="context">Context.</param>
		/// <param name="type">Type.</param>
		/// <param name="instance">Instance.</param>
		protected wxevou GetLicenseFromCode(string licenseCode, wxevjt context, System.Type type, object instance) {
			return GetLicenseSource(licenseCode).jfypgx(licenseCode, context, type, instance);
		}

		/// <summary>
		/// Gets the instance identifier.
		/// </summary>
		/// <returns>The instance identifier.</returns>
		/// <param name="type">Type.</param>
		/// <param name="instance">Instance.</param>
		protected string GetInstanceId(System.Type type, object instance) {
            wxevpb identifier = new wxevpb();
            return identifier.hapiym(type.Assembly);
        }

		/// <summary>
		/// Gets the instance identifier.
		/// </summary>
		/// <returns>The instance identifier.</returns>
		/// <param name="type">Type.</param>
		/// <param name="instance">Instance.</param>
		private string GetInstanceIdSafe(System.Type type, object instance) {
			try {
				return GetInstanceId(type, instance);
			} catch(Exception e) {
				throw new wxevhv("取得 唯一 ID 必須要 Impersonate，請檢查目前 AppDomain 的做為。", e);
			}
		}

		private wxevol GetLicenseSource(string licenseCode) {
			if(cachedSource == null) {
				cachedSource = wxevol.jfypgp(licenseCode);
			}

			return cachedSource;
		}
	}
}
