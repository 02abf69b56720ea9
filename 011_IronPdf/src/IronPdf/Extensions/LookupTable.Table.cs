/*
 * Gives this sealed partial class one private, read-only hashtable field.
 */
using System.Collections;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml.Serialization;

namespace IronPdf.Extensions
{
	internal sealed partial class LookupTable
	{
		/// <summary>
		/// Read-only fixes only the reference; entries can still change, and keys and values are
		/// untyped objects.
		/// </summary>
		private readonly Hashtable table;
	}
}
