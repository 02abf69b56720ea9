/*
 * Holds one parsed entry's text fields, a data object, a line number, an oqljdv value and a flag.
 * Name, category, kind and source are readonly and fixed by the constructor, while the rest can be
 * changed later through internal setters. LineNumber and Source are the only public members.
 */
namespace IronPdf.Extensions
{
	internal sealed class ParsedEntry : oqljhk
	{
		private object data;

		private string text;

		private string description;

		private readonly string name;

		private readonly string category;

		private string title;

		private readonly string kind;

		private string location;

		private string details;

		private oqljdv info;

		private bool flag;

		private readonly string source;

		private int lineNumber;

		internal object Data
		{
			get
			{
				return data;
			}
			set
			{
				data = value;
			}
		}

		internal string Text
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
			}
		}

		internal string Description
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

		/// <summary>
		/// The setter discards its value and there is no getter, so nothing assigned here can be
		/// read back.
		/// </summary>
		internal object Ignored
		{
			set
			{
			}
		}

		internal string Name
		{
			get
			{
				return name;
			}
		}

		internal string Category
		{
			get
			{
				return category;
			}
		}

		internal string Title
		{
			get
			{
				return title;
			}
			set
			{
				title = value;
			}
		}

		internal string Kind
		{
			get
			{
				return kind;
			}
		}

		internal string Location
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

		internal string Details
		{
			get
			{
				return details;
			}
			set
			{
				details = value;
			}
		}

		internal oqljdv Info
		{
			get
			{
				return info;
			}
			set
			{
				info = value;
			}
		}

		internal bool Flag
		{
			get
			{
				return flag;
			}
			set
			{
				flag = value;
			}
		}

		public string Source
		{
			get
			{
				return source;
			}
		}

		/// <summary>
		/// Unlike Source, this can be changed after construction.
		/// </summary>
		public int LineNumber
		{
			get
			{
				return lineNumber;
			}
			set
			{
				lineNumber = value;
			}
		}

		/// <summary>
		/// Arguments map to fields by name, but their order differs from the field order: source
		/// and lineNumber come before data.
		/// </summary>
		internal ParsedEntry(string name, string category, string title, string kind, string source, int lineNumber, object data, string location, string text, string description, object unused, string details, oqljdv info, bool flag)
		{
			this.name = name;
			this.category = category;
			this.title = title;
			this.kind = kind;
			this.source = source;
			this.lineNumber = lineNumber;
			this.data = data;
			this.location = location;
			this.text = text;
			this.description = description;
			this.details = details;
			this.info = info;
			this.flag = flag;
		}
	}
}
