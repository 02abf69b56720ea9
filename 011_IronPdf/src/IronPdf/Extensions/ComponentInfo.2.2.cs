/*
 * Holds descriptive and status values for one component as a mutable record; each property reads
 * and writes only its own backing field, with no checks or side effects, so callers may fill it in
 * any order.
 */
using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// A new instance starts with null strings and Version, false flags and zero enum values until
	/// the properties are set.
	/// </summary>
	internal sealed class ComponentInfo
	{
		private ComponentCategory category;
		private string name;
		private string title;
		private string description;
		private bool isEnabled;
		/// <summary>
		/// State, IsEnabled and IsInstalled are stored separately; setting one never updates the
		/// others, so callers must keep them consistent.
		/// </summary>
		private ComponentState state;
		private bool isInstalled;
		private Version version;
		private string path;
		private string platform;
		private string architecture;
		private string runtime;
		private string culture;
		private string details;

		public ComponentCategory Category
		{
			get
			{
				return this.category;
			}
			set
			{
				this.category = value;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public string Title
		{
			get
			{
				return this.title;
			}
			set
			{
				this.title = value;
			}
		}

		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		public bool IsEnabled
		{
			get
			{
				return this.isEnabled;
			}
			set
			{
				this.isEnabled = value;
			}
		}

		public ComponentState State
		{
			get
			{
				return this.state;
			}
			set
			{
				this.state = value;
			}
		}

		public bool IsInstalled
		{
			get
			{
				return this.isInstalled;
			}
			set
			{
				this.isInstalled = value;
			}
		}

		/// <summary>
		/// Accepts null, and no parsing or comparison happens here.
		/// </summary>
		public Version Version
		{
			get
			{
				return this.version;
			}
			set
			{
				this.version = value;
			}
		}

		/// <summary>
		/// Stored exactly as given; nothing checks that the path exists or is well formed.
		/// </summary>
		public string Path
		{
			get
			{
				return this.path;
			}
			set
			{
				this.path = value;
			}
		}

		public string Platform
		{
			get
			{
				return this.platform;
			}
			set
			{
				this.platform = value;
			}
		}

		public string Architecture
		{
			get
			{
				return this.architecture;
			}
			set
			{
				this.architecture = value;
			}
		}

		public string Runtime
		{
			get
			{
				return this.runtime;
			}
			set
			{
				this.runtime = value;
			}
		}

		public string Culture
		{
			get
			{
				return this.culture;
			}
			set
			{
				this.culture = value;
			}
		}

		public string Details
		{
			get
			{
				return this.details;
			}
			set
			{
				this.details = value;
			}
		}
	}
}
