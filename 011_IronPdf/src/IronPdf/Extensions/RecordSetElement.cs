/*
 * Holds an array of ggahww records with an optional number and two optional texts. It exposes
 * Number, FirstText, SecondText, ValueCount and Records, and hashes all five together with nmrvgx.
 * The equality overloads narrow their argument to RecordSetElement.
 */
using System;

namespace IronPdf.Extensions {

	internal sealed partial class RecordSetElement : ggahvd, IEquatable<RecordSetElement> {
		/// <summary>
		/// Each of these constructors forwards to the five-argument overload. Omitted values become
		/// 0 for the number, null for both texts and default(ggahus) for options.
		/// </summary>
		public RecordSetElement(ggahww[] records) : this(0, null, null, records, default(ggahus)) {
		}
		public RecordSetElement(string firstText, string secondText, ggahww[] records) : this(0, firstText, secondText, records, default(ggahus)) {
		}
		public RecordSetElement(int number, string firstText, string secondText, ggahww[] records) : this(number, firstText, secondText, records, default(ggahus)) {
		}
		public RecordSetElement(ggahww[] records, ggahus options) : this(0, null, null, records, options) {
		}
		public RecordSetElement(string firstText, string secondText, ggahww[] records, ggahus options) : this(0, firstText, secondText, records, options) {
		}
		public int Number {
			get {
				return this.number;
			}
		}
		public string FirstText {
			get {
				return this.firstText;
			}
		}
		public string SecondText {
			get {
				return this.secondText;
			}
		}
		public int ValueCount {
			get {
				return this.valueCount;
			}
		}
		public ggahww[] Records {
			get {
				return this.records;
			}
		}
		public override bool Equals(ggahvd other) {
			RecordSetElement element = (other as RecordSetElement);
			return element != null && Equals(element);
		}
		public override bool Equals(object obj) {
			RecordSetElement element = (obj as RecordSetElement);
			return element != null && Equals(element);
		}
		/// <summary>
		/// The texts may be null here when one of the shorter constructors was used, so the hash
		/// includes those nulls.
		/// </summary>
		public override int GetHashCode() {
			return ggahha.fhybhb(this.nmrvgx, Number, FirstText, SecondText, ValueCount, Records);
		}
	    private readonly int number;
		private readonly string firstText;
		private readonly string secondText;
		private readonly int valueCount;
		private readonly ggahww[] records;
	}
}
