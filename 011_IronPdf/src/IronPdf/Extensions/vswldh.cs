using System;
using System.Collections.Generic;
using System.Security;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Represents a license.
	/// </summary>
	internal sealed class vswldh : vswldd
	{
		private System.DateTime createdUtc = System.DateTime.UtcNow;

		private string id;
		private string licenseKey;
		private System.Type licensedType;
		private object licensedInstance;
		private DateTime? expirationDate;
		private DateTime? generationDate;
		private DateTime? lastValidation;
		private string licenseAgreement;
		private vswldw revisionList;
		private vswldv validationOptions;
		private List<string> errorEvents;
		private List<string> warningEvents;
		private ICollection<vswlds> dataObjects;
		private ICollection<vswldt> moduleData;
		private vswlee attributes;

		/// <summary>
		/// Initializes a new instance of the <see cref="vswldh"/> class.
		/// </summary>
		public vswldh() : this(string.Empty)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="vswldh"/> class.
		/// </summary>
		/// <param name="licenseKey">The license key.</param>
		internal vswldh(string licenseKey) : this(licenseKey, null, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="vswldh"/> class.
		/// </summary>
		/// <param name="licenseKey">The license key.</param>
		/// <param name="licensedType">The type of the object to which the license is granted.</param>
		/// <param name="licensedInstance">The object to which the license is granted.</param>
		/// <exception cref="ArgumentNullException"><paramref name="licenseKey"/> is <c>null</c>.</exception>
		internal vswldh(string licenseKey, Type licensedType, object licensedInstance)
		{
			if (licenseKey == null)
			{
				throw new ArgumentNullException("licenseKey");
			}

			// Initialize the license.
			this.Initialize(licenseKey, licensedType, licensedInstance);
		}

		/// <summary>
		/// Releases resources before the object is reclaimed by garbage collection.
		/// </summary>
		~vswldh()
		{
			this.Release(false);
		}

		/// <summary>
		/// Gets the license key.
		/// </summary>
		/// <value>
		/// The license key.
		/// </value>
		public string LicenseKey => licenseKey;

		/// <summary>
		/// Gets the UTC date and time when this instance was created.
		/// </summary>
		/// <value>
		/// The UTC date and time when this instance was created.
		/// </value>
		public DateTime vhfyep => createdUtc;

		/// <summary>
		/// Gets a value indicating whether the first marker attribute is present.
		/// </summary>
		/// <value>
		/// <c>true</c> if the attribute is present; otherwise, <c>false</c>.
		/// </value>
		public bool vhfyeq => attributes.hiahko("luciddreams.dll") != null;

		/// <summary>
		/// Gets a value indicating whether the second marker attribute is present.
		/// </summary>
		/// <value>
		/// <c>true</c> if the attribute is present; otherwise, <c>false</c>.
		/// </value>
		public bool vhfyer => attributes.hiahko("tsm8204234df4fe1275.dll") != null;

		/// <summary>
		/// Gets or sets the unique identifier of the license.
		/// </summary>
		/// <value>
		/// The unique identifier of the license.
		/// </value>
		public string ydukgy
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		/// <summary>
		/// Gets or sets the date and time when the license expires.
		/// </summary>
		/// <value>
		/// The date and time when the license expires.
		/// </value>
		public DateTime? ydukha
		{
			get
			{
				return this.expirationDate;
			}
			set
			{
				this.expirationDate = value;
			}
		}

		/// <summary>
		/// Gets or sets the date and time when the license was generated.
		/// </summary>
		/// <value>
		/// The date and time when the license was generated.
		/// </value>
		public DateTime? ydukhb
		{
			get
			{
				return this.generationDate;
			}
			set
			{
				this.generationDate = value;
			}
		}

		/// <summary>
		/// Gets or sets the date and time when the license was last validated.
		/// </summary>
		/// <value>
		/// The date and time when the license was last validated.
		/// </value>
		public DateTime? ydukhc
		{
			get
			{
				return this.lastValidation;
			}
			set
			{
				this.lastValidation = value;
			}
		}

		/// <summary>
		/// Gets or sets the text of the license agreement.
		/// </summary>
		/// <value>
		/// The text of the license agreement.
		/// </value>
		public string ydukgz
		{
			get
			{
				return this.licenseAgreement;
			}
			set
			{
				this.licenseAgreement = value;
			}
		}

		/// <summary>
		/// Gets or sets the revision list.
		/// </summary>
		/// <value>
		/// The revision list.
		/// </value>
		public vswldw ydukhd
		{
			get
			{
				return this.revisionList;
			}
			set
			{
				this.revisionList = value;
			}
		}

		/// <summary>
		/// Gets or sets the validation options.
		/// </summary>
		/// <value>
		/// The validation options.
		/// </value>
		public vswldv ydukhe
		{
			get
			{
				return this.validationOptions;
			}
			set
			{
				this.validationOptions = value;
			}
		}

		/// <summary>
		/// Gets the collection of warning events.
		/// </summary>
		/// <value>
		/// The collection of warning events.
		/// </value>
		public ICollection<string> ydukhf
		{
			get
			{
				return this.warningEvents;
			}
		}

		/// <summary>
		/// Gets the collection of error events.
		/// </summary>
		/// <value>
		/// The collection of error events.
		/// </value>
		public ICollection<string> ydukhg
		{
			get
			{
				return this.errorEvents;
			}
		}

		/// <summary>
		/// Gets the collection of data objects.
		/// </summary>
		/// <value>
		/// The collection of data objects.
		/// </value>
		public ICollection<vswlds> ydukhh
		{
			get
			{
				return this.dataObjects;
			}
		}

		/// <summary>
		/// Gets the collection of module data.
		/// </summary>
		/// <value>
		/// The collection of module data.
		/// </value>
		public ICollection<vswldt> ydukhi
		{
			get
			{
				return this.moduleData;
			}
		}

		/// <summary>
		/// Gets the collection of attributes.
		/// </summary>
		/// <value>
		/// The collection of attributes.
		/// </value>
		public ICollection<vswleh> ydukhj
		{
			get
			{
				return this.attributes;
			}
		}


		/// <summary>
		/// Releases all resources used by this instance.
		/// </summary>
		public void efbmhl()
		{
			this.Release(true);

			GC.SuppressFinalize(this);
		}


        public static int yjdqjk = 1;

		/// <summary>
		/// Releases resources.
		/// </summary>
		/// <param name="disposing">Indicates whether the call comes from <see cref="efbmhl"/> rather than the finalizer.</param>
		private void Release(bool disposing)
		{
			this.licenseKey = null;
			this.licensedType = null;
			this.licensedInstance = null;
		}

		/// <summary>
		/// Initializes this instance from the specified license key, object type, and object.
		/// </summary>
		/// <param name="key">The license key.</param>
		/// <param name="type">The type of the object to which the license is granted.</param>
		/// <param name="instance">The object to which the license is granted.</param>
		private void Initialize(string key, Type type, object instance)
		{
			// Store the license key, object type, and object.
			this.licenseKey = key;
			this.licensedType = type;
			this.licensedInstance = instance;

			// Initialize the fields.
			this.errorEvents = new List<string>();
			this.warningEvents = new List<string>();
			this.dataObjects = new List<vswlds>();
			this.moduleData = new List<vswldt>();
			this.attributes = new vswlee();
		}
	}
}
