/*
 * Collects up to ten values for one entry through chained setters. Each setter stores its argument
 * in a private field and returns this same instance, so calls can come in any order, and a
 * repeated call overwrites the earlier value.
 */
namespace IronPdf.Extensions {
	internal sealed class EntryBuilder {
		private jbyyhy identifier;
		private jbyyhy reference;
		private jbyyjv descriptor;
		private jbyymi primaryBlock;
		private jbyysx section;
		private jbyymi secondaryBlock;
		private jbyylo listing;
		private jbyyhn firstItem;
		private jbyyhn secondItem;
		private jbyymg mapping;
		/// <summary>
		/// Unlike the other setters, this one takes a raw int and wraps it in a new jbyyhy.
		/// </summary>
		public EntryBuilder WithIdentifier(int value) {
			identifier = new jbyyhy (value);
			return this;
		}
		public EntryBuilder WithReference(jbyyhy value) {
			reference = value;
			return this;
		}
		public EntryBuilder WithDescriptor(jbyyjv value) {
			descriptor = value;
			return this;
		}
		public EntryBuilder WithPrimaryBlock(jbyymi value) {
			primaryBlock = value;
			return this;
		}
		public EntryBuilder WithSection(jbyysx value) {
			section = value;
			return this;
		}
		/// <summary>
		/// Shares type jbyymi with WithPrimaryBlock, so swapping the two calls still compiles.
		/// </summary>
		public EntryBuilder WithSecondaryBlock(jbyymi value) {
			secondaryBlock = value;
			return this;
		}
		public EntryBuilder WithListing(jbyylo value) {
			listing = value;
			return this;
		}
		public EntryBuilder WithFirstItem(jbyyhn value) {
			firstItem = value;
			return this;
		}
		public EntryBuilder WithSecondItem(jbyyhn value) {
			secondItem = value;
			return this;
		}
		public EntryBuilder WithMapping(jbyymg value) {
			mapping = value;
			return this;
		}
	}
}
