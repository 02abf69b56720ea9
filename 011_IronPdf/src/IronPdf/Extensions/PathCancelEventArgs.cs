/*
 * Event arguments carrying an id, a path, a parent path and an attributes object along with the
 * inherited cancel flag; the constructor sets the four values once.
 */
using System.ComponentModel; 

namespace IronPdf.Extensions
{ 
	internal sealed class PathCancelEventArgs : CancelEventArgs
	{ 
		private string path;
		private string id;
		private string parentPath;
		private object attributes;

		/// <summary>Constructor.</summary>
		public PathCancelEventArgs(string idValue, string pathValue, string parentPathValue, object attributesValue, bool cancel) : base(cancel)
		{
			id = idValue;

			path = pathValue;

			parentPath = parentPathValue;

			attributes = attributesValue;
		}

		/// <summary>
		/// Each getter returns one constructor argument, and none has a setter.
		/// </summary>
		public object bkplid
		{
			get
			{
				return attributes;
			}
		}

		public string bkplie
		{
			get
			{
				return path;
			}
		}

		public string bkplif
		{
			get
			{
				return id;
			}
		}

		public string bkplig
		{
			get
			{
				return parentPath;
			}
		}
	} /* class */

} /* namespace */
