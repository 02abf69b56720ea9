/*
 * Wraps a Guid in a closed set of six static FormatId instances, which the static constructor
 * creates once and read-only properties expose. Equality and hashing use only the wrapped Guid, so
 * two instances compare equal whenever their Guids match.
 */
using System;

namespace IronPdf.Extensions { 
	internal sealed class FormatId {
		private static readonly FormatId format1;
		private static readonly FormatId format2;
		private static readonly FormatId format3;
		private static readonly FormatId format4;
		private static readonly FormatId format5;
		private static readonly FormatId format6;
		private readonly Guid id;

		/// <summary>
		/// Private, so only the static constructor can create instances.
		/// </summary>
		private FormatId(Guid value) {
			id = value;
		}
		internal Guid Value {
			get { {
				return id;
			} }
		}
		/// <summary>
		/// Any object that is not a FormatId, including null, is unequal.
		/// </summary>
		public override bool Equals(object obj) {
			FormatId other = obj as FormatId;
			if (other == null) {
				return wxfbbf.ohecwr(0) != 0;
			}
			return id == other.id;
		}
		public override int GetHashCode() {
			return id.GetHashCode();
		}
		public static FormatId Format1 {
			get { {
				return format1;
			} }
		}
		public static FormatId Format2 {
			get { {
				return format2;
			} }
		}
		public static FormatId Format3 {
			get { {
				return format3;
			} }
		}
		public static FormatId Format4 {
			get { {
				return format4;
			} }
		}
		public static FormatId Format5 {
			get { {
				return format5;
			} }
		}
		public static FormatId Format6 {
			get { {
				return format6;
			} }
		}
		/// <summary>
		/// Runs before any Format property is first read, so none of them returns null.
		/// </summary>
		static FormatId() {
			format1 = new FormatId(new Guid("{14BF2728-3A8A-4daf-962C-3EEA1825EEAB}"));
			format2 = new FormatId(new Guid("{7083EF96-7B7E-4e59-A697-5A6581C855BF}"));
			format3 = new FormatId(new Guid("{17330BC8-1FFC-464a-84EA-3AE5BB19D27B}"));
			format4 = new FormatId(new Guid("{17330BC8-1FFC-464a-84EA-389EDFC0391E}"));
			format5 = new FormatId(new Guid("{1908B61A-12C8-4b90-8BEA-3421FEA41781}"));
			format6 = new FormatId(new Guid("{B75CEB47-8F14-4768-B634-FD17E08740ED}"));
		}
	}
}
