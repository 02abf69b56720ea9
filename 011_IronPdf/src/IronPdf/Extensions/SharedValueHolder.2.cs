/*
 * Holds one value shared by internal code, created once when the class is first used.
 */
using System.Security;
using System.Security.Cryptography;
using IronPdf.DataStructures;
using IronPdf.Extensions;
using IronPdf.Logging;
using IronPdf.Patterns.Visitor;
using IronPdf.ywngstr;
using Microsoft.Win32.SafeHandles;
using yggndsa.Gcbgprq;

namespace IronPdf.Extensions {
	internal sealed class SharedValueHolder {
		/// <summary>
		/// Readonly only stops this field being reassigned; it does not stop changes inside the
		/// ywngmj object.
		/// </summary>
		public static readonly ywngmj SharedValue = new ywngmj(ywnjqk.llstbl("", 57861));
	}
}
