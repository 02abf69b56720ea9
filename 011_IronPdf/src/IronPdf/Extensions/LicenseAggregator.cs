using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Wraps a license as a component model license.
	/// </summary>
	internal sealed class LicenseAggregator : System.ComponentModel.License, ILicense
	{
		/// <summary>
		/// Every member below forwards to this wrapped license, so reads and writes go straight to
		/// it and share its collections.
		/// </summary>
		private ILicense _instance = null;
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="license">License that serves as base for this aggregation.</param>
		public LicenseAggregator(ILicense license)
		{
			// Rejecting null here means no forwarding member needs its own null check.
			if (license == null)
			{
				throw new ArgumentNullException(Messages.License_base);
			}

			_instance = license;
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~LicenseAggregator()
		{
			// With false, the wrapped license is left alone, because it may already be finalized.
			Dispose(false);
		}

		///<summary>Project name(s) under license</summary>
		public ICollection<string> LicensedComponents
		{
			get { return _instance.LicensedComponents; }
		}

		///<summary>List of assemlby names under license</summary>
		public ICollection<string> LicensedAssemblies
		{
			get { return _instance.LicensedAssemblies; }
		}

		///<summary>Indicates date license issued</summary>
		public DateTime? DateIssued
		{
			get
			{
				return _instance.DateIssued;
			}
			set
			{
				_instance.DateIssued = value;
			}
		}

		///<summary>License data expiration date</summary>
		public DateTime? DateExpires
		{
			get
			{
				return _instance.DateExpires;
			}
			set
			{
				_instance.DateExpires = value;
			}
		}

		/// <summary>
		/// Download expiration date
		/// </summary>
		public DateTime? DateDownloadExpires
		{
			get
			{
				return _instance.DateDownloadExpires;
			}
			set
			{
				_instance.DateDownloadExpires = value;
			}
		}
		///<summary>Project URI</summary>
		public string ProjectUri
		{
			get
			{
				return _instance.ProjectUri;
			}
			set
			{
				_instance.ProjectUri = value;
			}
		}

		/// <summary>
		/// Obtains the key that serves as license
		/// </summary>
		public override string LicenseKey
		{
			// Overrides the component model license key so the wrapped license's key is what that
			// model sees.
			get
			{
				return _instance.LicenseKey;
			}
		}

		/// <summary>
		/// License Class
		/// </summary>
		public LicenseClass LicenseClass
		{
			get
			{
				return _instance.LicenseClass;
			}
			set
			{
				_instance.LicenseClass = value;
			}
		}

		/// <summary>
		/// License Type
		/// </summary>
		public LicenseTypes LicenseType
		{
			get
			{
				return _instance.LicenseType;
			}
			set
			{
				_instance.LicenseType = value;
			}
		}

		/// <summary>
		/// Supported Functions
		/// </summary>
		public ICollection<LicensedEntity> SupportedFunctions
		{
			get
			{
				return _instance.SupportedFunctions;
			}
		}


		/// <summary>
		/// Unsupported Functions
		/// </summary>
		public ICollection<UnlicensedEntity> UnsupportedFunctions
		{
			get
			{
				return _instance.UnsupportedFunctions;
			}
		}

		/// <summary>
		/// Contact info
		/// </summary>
		public string ContactInfo
		{
			get
			{
				return _instance.ContactInfo;
			}
			set
			{
				_instance.ContactInfo = value;
			}
		}

		/// <summary>
		/// Gets licensed features
		/// </summary>
		public ICollection<LicenseFeature> Features
		{
			get
			{
				return _instance.Features;
			}
		}

		/// <summary>
		/// Dispose current instance
		/// </summary>
		public override void Dispose()
		{
			Dispose(true);

			System.GC.SuppressFinalize(this);
		}

		private void Dispose(bool disposing)
		{
			// The wrapped license is disposed only on an explicit Dispose, and only if it
			// implements IDisposable; otherwise nothing is released.
			if (disposing && _instance is IDisposable)
			{
				((IDisposable)_instance).Dispose();
			}
		}
	}
}
