/*
 * Holds descriptive values for one extension as a mutable record. Each property reads or writes
 * its own backing field directly, with no checking, conversion or change notification, so callers
 * fill it in after construction and read it back later.
 */
using System;

namespace IronPdf.Extensions
{
	internal class ExtensionDetails
	{
		/// <summary>
		/// Kind and Mode are typed as ubensp and ubentf; until assigned they hold the default value
		/// of those types.
		/// </summary>
		private ubensp kind;

		private string name;

		private string title;

		private string location;

		private bool enabled;

		private ubentf mode;

		private bool loaded;

		/// <summary>
		/// Version is a System.Version reference, so it stays null until set, and readers must
		/// handle that case.
		/// </summary>
		private Version version;

		/// <summary>
		/// The six numbered text fields are independent slots; nothing here ties them to each other
		/// or to Name and Title.
		/// </summary>
		private string firstText;

		private string secondText;

		private string thirdText;

		private string fourthText;

		private string fifthText;

		private string sixthText;

		public ubensp Kind
		{
			get
			{
				return this.kind;
			}
			set
			{
				this.kind = value;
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

		public string Location
		{
			get
			{
				return this.location;
			}
			set
			{
				this.location = value;
			}
		}

		/// <summary>
		/// Enabled and Loaded are separate flags; neither setter changes the other.
		/// </summary>
		public bool Enabled
		{
			get
			{
				return this.enabled;
			}
			set
			{
				this.enabled = value;
			}
		}

		public ubentf Mode
		{
			get
			{
				return this.mode;
			}
			set
			{
				this.mode = value;
			}
		}

		public bool Loaded
		{
			get
			{
				return this.loaded;
			}
			set
			{
				this.loaded = value;
			}
		}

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

		public string FirstText
		{
			get
			{
				return this.firstText;
			}
			set
			{
				this.firstText = value;
			}
		}

		public string SecondText
		{
			get
			{
				return this.secondText;
			}
			set
			{
				this.secondText = value;
			}
		}

		public string ThirdText
		{
			get
			{
				return this.thirdText;
			}
			set
			{
				this.thirdText = value;
			}
		}

		public string FourthText
		{
			get
			{
				return this.fourthText;
			}
			set
			{
				this.fourthText = value;
			}
		}

		public string FifthText
		{
			get
			{
				return this.fifthText;
			}
			set
			{
				this.fifthText = value;
			}
		}

		public string SixthText
		{
			get
			{
				return this.sixthText;
			}
			set
			{
				this.sixthText = value;
			}
		}

		/// <summary>
		/// Every string and Version stay null and both bools false until a setter runs.
		/// </summary>
		public ExtensionDetails()
		{
		}
	}
}
