/*
 * Holds one record's values as fourteen get/set properties: nine strings, two bools, a
 * System.Version and two values of types cuqzus and cuqzvi, each backed by its own private field
 * with no validation or conversion.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// Sealed and internal, so it cannot be subclassed or used from outside this assembly.
	/// </summary>
	internal sealed class ItemDescriptor
	{
		/// <summary>
		/// Until assigned, every field keeps its type's default value: false for the flags, null
		/// for the strings and version.
		/// </summary>
		private cuqzus kind;

		private string text1;

		private string text2;

		private string text3;

		private bool flag1;

		private cuqzvi category;

		private bool flag2;

		private System.Version version;

		private string text4;

		private string text5;

		private string text6;

		private string text7;

		private string text8;

		private string text9;

		/// <summary>
		/// Each setter only stores the value, so properties can be assigned in any order and null
		/// is accepted.
		/// </summary>
		public cuqzus Kind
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

		public string Text1
		{
			get
			{
				return text1;
			}
			set
			{
				text1 = value;
			}
		}

		public string Text2
		{
			get
			{
				return text2;
			}
			set
			{
				text2 = value;
			}
		}

		public string Text3
		{
			get
			{
				return text3;
			}
			set
			{
				text3 = value;
			}
		}

		public bool Flag1
		{
			get
			{
				return flag1;
			}
			set
			{
				flag1 = value;
			}
		}

		public cuqzvi Category
		{
			get
			{
				return category;
			}
			set
			{
				category = value;
			}
		}

		public bool Flag2
		{
			get
			{
				return flag2;
			}
			set
			{
				flag2 = value;
			}
		}

		/// <summary>
		/// The getter returns the stored reference itself, but System.Version is immutable, so
		/// callers cannot alter it in place.
		/// </summary>
		public System.Version Version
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

		public string Text4
		{
			get
			{
				return text4;
			}
			set
			{
				text4 = value;
			}
		}

		public string Text5
		{
			get
			{
				return text5;
			}
			set
			{
				text5 = value;
			}
		}

		public string Text6
		{
			get
			{
				return text6;
			}
			set
			{
				text6 = value;
			}
		}

		public string Text7
		{
			get
			{
				return text7;
			}
			set
			{
				text7 = value;
			}
		}

		public string Text8
		{
			get
			{
				return text8;
			}
			set
			{
				text8 = value;
			}
		}

		public string Text9
		{
			get
			{
				return text9;
			}
			set
			{
				text9 = value;
			}
		}
	}
}
