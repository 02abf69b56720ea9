using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace IronPdf.Extensions
{
	/// <summary>
	/// Base type for a license
	/// </summary>
	internal abstract class LicenseBase : ILicense, IDisposable
	{
		private string _contactInfo;

		private DateTime? _dateIssued;

		private DateTime? _dateExpires;

		private DateTime? _dateDownloadExpires;

		private string _projectUri;

		private LicenseClass _licenseClass;

		private LicenseTypes _licenseType;

		/// <summary>
		/// Starts as an empty list so LicensedComponents never returns null; callers add to this
		/// same instance, since the property exposes the field rather than a copy.
		/// </summary>
		private ICollection<string> _licensedComponents = new List<string>();

		private ICollection<string> _licensedAssemblies = new List<string>();

		private ICollection<LicensedEntity> _supportedFunctions = new List<LicensedEntity>();

		private ICollection<UnlicensedEntity> _unsupportedFunctions = new List<UnlicensedEntity>();

		/// <summary>
		/// The getter returns this object as ICollection&lt;LicenseFeature&gt;, so LicenseFeatures
		/// must implement that interface.
		/// </summary>
		private LicenseFeatures _features = new LicenseFeatures();

		/// <summary>
		/// Gets collection of licensed components
		/// </summary>
		public ICollection<string> LicensedComponents
		{
			get
			{
				return _licensedComponents;
			}
		}

		/// <summary>
		/// Gets collection of licensed assemblies
		/// </summary>
		public ICollection<string> LicensedAssemblies
		{
			get
			{
				return _licensedAssemblies;
			}
		}

		/// <summary>
		/// Supported Functions
		/// </summary>
		public ICollection<LicensedEntity> SupportedFunctions
		{
			get
			{
				return _supportedFunctions;
			}
		}

		/// <summary>
		/// Unsupported Functions
		/// </summary>
		public ICollection<UnlicensedEntity> UnsupportedFunctions
		{
			get
			{
				return _unsupportedFunctions;
			}
		}

		/// <summary>
		/// Gets or sets contact info
		/// </summary>
		public string ContactInfo
		{
			get
			{
				return _contactInfo;
			}
			set
			{
				_contactInfo = value;
			}
		}

		/// <summary>
		/// Gets or sets date license issued
		/// </summary>
		public DateTime? DateIssued
		{
			get
			{
				return _dateIssued;
			}
			set
			{
				_dateIssued = value;
			}
		}

		/// <summary>
		/// Gets or sets date license expires
		/// </summary>
		public DateTime? DateExpires
		{
			get
			{
				return _dateExpires;
			}
			set
			{
				_dateExpires = value;
			}
		}

		/// <summary>
		/// Date the download feature for this product expires.
		/// </summary>
		public DateTime? DateDownloadExpires
		{
			get
			{
				return _dateDownloadExpires;
			}
			set
			{
				_dateDownloadExpires = value;
			}
		}
		/// <summary>
		/// Gets or sets project's URI
		/// </summary>
		public string ProjectUri
		{
			get
			{
				return _projectUri;
			}
			set
			{
				_projectUri = value;
			}
		}


		/// <summary>
		/// Gets or sets license class
		/// </summary>
		public LicenseClass LicenseClass
		{
			get
			{
				return _licenseClass;
			}
			set
			{
				_licenseClass = value;
			}
		}

		/// <summary>
		/// Gets or sets license type
		/// </summary>
		public LicenseTypes LicenseType
		{
			get
			{
				return _licenseType;
			}
			set
			{
				_licenseType = value;
			}
		}

		/// <summary>
		/// Gets licensed features
		/// </summary>
		public ICollection<LicenseFeature> Features
		{
			get
			{
				return _features;
			}
		}

		/// <summary>
		/// Obtains the key that serves as license
		/// </summary>
		public abstract string LicenseKey
		{
			// Abstract so each concrete license decides where its key comes from; the base class
			// holds no key field.
			get;
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~LicenseBase()
		{
			// Passes false so a derived Dispose(bool) touches only unmanaged state when run from
			// the finalizer.
			Dispose(false);
		}

		/// <summary>
		/// Free resources.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);

			// Dispose(true) has already run, so the finalizer is skipped and cleanup does not run
			// twice.
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose managed and unmanaged resources if needed
		/// </summary>
		/// <param name="disposing">Whether dispose managed or not</param>
		protected virtual void Dispose(bool disposing)
		{
		}
	}
}
