/*
 * Wraps a non-null array of ggahxa records under ggahuy.XRecordList, exposed as XRecords without
 * copying. The equality overloads narrow the argument to XRecordListElement, and the hash is built
 * from nmrvgx and XRecords.
 */
using System;

namespace IronPdf.Extensions {

    internal sealed partial class XRecordListElement : ggahvd, IEquatable<XRecordListElement> {
		public XRecordListElement(ggahxa[] xRecords) : this(xRecords, default(ggahus)) {
		}
		public XRecordListElement(ggahxa[] xRecords, ggahus options) : base(ggahuy.XRecordList, options) {
			ggahxa[] records = xRecords;
			// Only null is rejected; an empty array yields an element whose XRecords has length 0.
			if (xRecords == null) {
				throw new ArgumentNullException((@"oXRecords"));
			}
			this.records = records;
		}
		public ggahxa[] XRecords {
			get {
				return this.records;
			}
		}
		public override bool Equals(ggahvd other) {
			XRecordListElement element = (other as XRecordListElement);
			return element != null && Equals(element);
		}
		public override bool Equals(object obj) {
			XRecordListElement element = (obj as XRecordListElement);
			return element != null && Equals(element);
		}
		public override int GetHashCode() {
			return ggahha.fhybhb(this.nmrvgx, XRecords);
		}
	    private readonly ggahxa[] records;
    }
}
