/*
 * Holds one extension's descriptive and state values as a plain mutable record. Each property
 * reads and writes its own backing field with no checks, so nulls pass through unchanged. A static
 * helper maps a small set of integer codes to negative results.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class ExtensionRecord
	{
		private ywnhcp kind;

		private string name;

		private string displayName;

		private string description;

		/// <summary>
		/// IsEnabled and IsInstalled are independent flags; nothing here links them, so a record
		/// can be enabled while not installed.
		/// </summary>
		private bool isEnabled;

		private ywnhdf status;

		private bool isInstalled;

		private Version version;

		private string location;

		private string publisher;

		private string address;

		private string identifier;

		private string arguments;

		private string notes;

		public ywnhcp Kind
		{
			get
			{
				return kind;
			}
			set
			{
				kind = value;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public string DisplayName
		{
			get
			{
				return displayName;
			}
			set
			{
				displayName = value;
			}
		}

		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
			}
		}

		public bool IsEnabled
		{
			get
			{
				return isEnabled;
			}
			set
			{
				isEnabled = value;
			}
		}

		public ywnhdf Status
		{
			get
			{
				return status;
			}
			set
			{
				status = value;
			}
		}

		public bool IsInstalled
		{
			get
			{
				return isInstalled;
			}
			set
			{
				isInstalled = value;
			}
		}

		public Version Version
		{
			get
			{
				return version;
			}
			set
			{
				version = value;
			}
		}

		public string Location
		{
			get
			{
				return location;
			}
			set
			{
				location = value;
			}
		}

		public string Publisher
		{
			get
			{
				return publisher;
			}
			set
			{
				publisher = value;
			}
		}

		public string Address
		{
			get
			{
				return address;
			}
			set
			{
				address = value;
			}
		}

		public string Identifier
		{
			get
			{
				return identifier;
			}
			set
			{
				identifier = value;
			}
		}

		public string Arguments
		{
			get
			{
				return arguments;
			}
			set
			{
				arguments = value;
			}
		}

		public string Notes
		{
			get
			{
				return notes;
			}
			set
			{
				notes = value;
			}
		}

		/// <summary>
		/// Matches the code against five fixed values and returns the negative number paired with
		/// it; for example, 75 gives -29 and 81 gives -115.
		/// </summary>
		internal static int ResolveCode(int code)
		{
			switch (code)
			{
			case 68:
				return -2;
			case 70:
				return -11;
			case 75:
				return -29;
			case 77:
				return -14;
			case 81:
				return -115;
			// Every other code, including 0 and negative inputs, lands here and yields -1.
			default:
				return -1;
			}
		}
	}
}
