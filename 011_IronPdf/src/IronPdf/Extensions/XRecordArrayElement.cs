/*
 * Wraps a non-null array of ggahwy records under ggahuy.XRecordArray, exposed as XRecords without
 * copying. The equality overloads narrow the argument to XRecordArrayElement, and the hash is
 * built from nmrvgx and XRecords.
 */
using System;

namespace IronPdf.Extensions {

	internal sealed partial class XRecordArrayElement : ggahvd, IEquatable<XRecordArrayElement> {
		public XRecordArrayElement(ggahwy[] xRecords) : this(xRecords, default(ggahus)) {
		}
		public XRecordArrayElement(ggahwy[] xRecords, ggahus options) : base(ggahuy.XRecordArray, options) {
			ggahwy[] records = xRecords;
			// Only null is refused; an empty array is accepted and gives an element with no
			// records.
			if (xRecords == null) {
				throw new ArgumentNullException((@"oXRecords"));
			}
			this.records = records;
		}
		public ggahwy[] XRecords {
			get {
				return this.records;
			}
		}
		public override bool Equals(ggahvd other) {
			XRecordArrayElement element = (other as XRecordArrayElement);
			return element != null && Equals(element);
		}
		public override bool Equals(object obj) {
			XRecordArrayElement element = (obj as XRecordArrayElement);
			return element != null && Equals(element);
		}
		public override int GetHashCode() {
			return ggahha.fhybhb(this.nmrvgx, XRecords);
		}
	    private readonly ggahwy[] records;
    }
}
