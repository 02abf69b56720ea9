/*
 * Holds a success flag and its text as public mutable fields.
 */
using System;


namespace IronPdf.Extensions {
	internal sealed class StatusInfo {
		public Boolean Succeeded;
		public String Text;

		public StatusInfo() {
		}
	}
}
