/*
 * Pairs a ggahut header with a non-null array of ggahxc records under ggahuy.IoXRecords. Only the
 * array is checked for null; the header is stored as given. The equality overloads narrow the
 * argument to IoXRecordsElement, and the hash is built from nmrvgx, Header and Records.
 */
using System;

namespace IronPdf.Extensions {

	internal sealed partial class IoXRecordsElement : ggahvd, IEquatable<IoXRecordsElement> {
		public IoXRecordsElement(ggahut header, ggahxc[] records) : this(header, records, default(ggahus)) {
		}
		public IoXRecordsElement(ggahut header, ggahxc[] records, ggahus options) : base(ggahuy.IoXRecords, options) {
			this.header = header;
			ggahxc[] recordArray = records;
			if (records == null) {
				throw new ArgumentNullException((@"ioXRecords"));
			}
			// The caller's array reference is stored as is, so later changes to its items show
			// through Records.
			this.records = recordArray;
		}
		public ggahut Header {
			get {
				return this.header;
			}
		}
		public ggahxc[] Records {
			get {
				return this.records;
			}
		}
		public override bool Equals(ggahvd other) {
			IoXRecordsElement element = (other as IoXRecordsElement);
			return element != null && Equals(element);
		}
		public override bool Equals(object obj) {
			IoXRecordsElement element = (obj as IoXRecordsElement);
			return element != null && Equals(element);
		}
		public override int GetHashCode() {
			return ggahha.fhybhb(this.nmrvgx, Header, Records);
		}
	    private readonly ggahut header;
		private readonly ggahxc[] records;
    }
}
