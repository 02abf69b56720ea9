/*
 * Wraps one non-null ggahub record under ggahuy.XRecord. Equals(XRecordElement) decides equality,
 * and the other two overloads narrow their argument to it.
 */
using System;

namespace IronPdf.Extensions {

	internal sealed class XRecordElement : ggahvd, IEquatable<XRecordElement> {
		public XRecordElement(ggahub xRecord) : this(xRecord, default(ggahus)) {
		}
		public XRecordElement(ggahub xRecord, ggahus options) : base(ggahuy.XRecord, options) {
			ggahub record = xRecord;
			if (xRecord == null) {
				throw new ArgumentNullException((@"oXRecord"));
			}
			this.record = record;
		}
		public ggahub XRecord {
			get {
				return this.record;
			}
		}
		public override bool Equals(ggahvd other) {
			XRecordElement element = (other as XRecordElement);
			return element != null && Equals(element);
		}
		/// <summary>
		/// Null gives false and the same instance gives true. Otherwise base.Equals must hold and
		/// the records must be equal by ggahub's Equals; XRecord is never null here because the
		/// constructor refuses null.
		/// </summary>
		public bool Equals(XRecordElement other) {
			XRecordElement element = other;
			if (element != null) {
				if (ReferenceEquals(this, other)) {
					return true;
				}
				if (base.Equals(other)) {
					bool result = XRecord.Equals(other.XRecord);
					return result;
				}
			}
			return false;
		}

		public override bool Equals(object obj) {
			XRecordElement element = (obj as XRecordElement);
			return element != null && Equals(element);
		}
		public override int GetHashCode() {
			return ggahha.fhybhb(this.nmrvgx, XRecord);
		}
	    private readonly ggahub record;
    }
}
