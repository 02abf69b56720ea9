/*
 * Holds the values that describe one path entry: a file path, its original and changed forms, an
 * override name, a relative name, a line number, and related source, text, format, location,
 * result, error and flag values. The file path, original path, changed path and relative name are
 * fixed at construction. The other values have setters, so later steps can update the record after
 * it is created.
 */
namespace IronPdf.Extensions
{ 
    /// <summary>Record of a path together with its related values and line number.</summary> 
	internal sealed class PathRecord : IronPdf.Extensions.dquwuf
	{ 
		private object source;
		private string text;
		private string format;
		private readonly string filePath;
		private readonly string originalPath;
		private string overrideName;
		private readonly string changedPath;
		private string location;
		private string result;
		private dquwqq error;
		private bool flag;
		private readonly string relativeName;
		private int lineNumber;

		/// <summary>Ctor.</summary>
		internal PathRecord(string pathValue, string originalPathValue, string overrideNameValue, string changedPathValue, string relativeNameValue, int lineNumberValue, object
sourceValue, string locationValue, string textValue, string formatValue, object tagValue, string resultValue, dquwqq errorValue, bool flagValue)
		{
			filePath = pathValue;

			originalPath = originalPathValue;

			overrideName = overrideNameValue;

			changedPath = changedPathValue;

			relativeName = relativeNameValue;

			// The constructor assigns several values through their properties, but those setters
			// only store the value, so the effect is the same as assigning the fields directly.
			this.LineNumber = lineNumberValue;

			Source = sourceValue;

			location = locationValue;

			Text = textValue;

			Format = formatValue;

			Result = resultValue;

			error = errorValue;

			Flag = flagValue;
		}

		internal object Source
		{
			get
			{
				return source;
			}

			set
			{
				source = value;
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

		internal string Format
		{
			get
			{
				return format;
			}

			set
			{
				format = value;
			}
		}

		internal object Tag
		{
			set
			{ }
		}

		internal string FilePath
		{
			get
			{
				return filePath;
			}
		}

		internal string OriginalPath
		{
			get
			{
				return originalPath;
			}
		}

		/// <summary>
		/// Unlike FilePath, OriginalPath and ChangedPath, the override name can be replaced after
		/// construction.
		/// </summary>
		internal string OverrideName
		{
			get
			{
				return overrideName;
			}

			set
			{
				overrideName = value;
			}
		}

		internal string ChangedPath
		{
			get
			{
				return changedPath;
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

		internal string Result
		{
			get
			{
				return result;
			}

			set
			{
				result = value;
			}
		}

		internal dquwqq Error
		{
			get
			{
				return error;
			}

			set
			{
				error = value;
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

		/// <summary>
		/// One of the two public members; it returns the relativeNameValue passed to the
		/// constructor and cannot be changed afterwards.
		/// </summary>
		public string xuervw
		{
			get
			{
				return relativeName;
			}
		}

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
	} /* class */

} /* namespace */
