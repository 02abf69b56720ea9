/*
 * Defines three immutable tag data entries: a colorant order held as bytes, a colorant table held
 * as ColorantEntry items, and CRD information held as five strings. Each passes its own
 * TagEntryType and the given TagSignature to the TagDataEntry base, and its shorter constructor
 * forwards TagSignature.Unknown. Equality follows one route in every class: the TagDataEntry and
 * object overloads downcast with as, reject anything of another class, and hand off to the typed
 * overload, so entries of different classes never compare equal. Hash codes combine Signature with
 * the stored values.
 */
#pragma warning disable 1591
namespace IronPdf.Extensions
{
    internal sealed partial class ColorantOrderTagDataEntry : TagDataEntry, System.IEquatable<ColorantOrderTagDataEntry>
	{
		private readonly byte[] colorantNumber;
		public
		ColorantOrderTagDataEntry(byte[] colorantNumber) : this((colorantNumber), TagSignature.Unknown) {
		}
		public
		ColorantOrderTagDataEntry(byte[] colorantNumber, TagSignature tagSignature) : base((TagEntryType.ColorantOrder), (tagSignature)) {
			// The array goes to Guard.Check before its Length is read on the next line, and both
			// checks report under the same Strings key.
			Guard.Check<byte[]>(colorantNumber, Strings.Get(393770));
			Guard.Check<int>(colorantNumber.Length, Constants.Int(1), Constants.Int(46), Strings.Get(393770));
			// The caller's array is stored by reference, so ColorantNumber hands back that same
			// instance.
			this.colorantNumber = colorantNumber;
		}
		public byte[]
		ColorantNumber {
			get {
				return (colorantNumber);
			}
		}
		public override bool Equals(TagDataEntry other)
		{
			// A null argument and an entry of another class both fail the as cast and give the
			// non-equal result.
			ColorantOrderTagDataEntry otherEntry = other as ColorantOrderTagDataEntry;
			if(otherEntry == null) {
				return Constants.Int(0) != 0;
			}
			return Equals(otherEntry);
		}
		public override bool Equals(object obj)
		{
			ColorantOrderTagDataEntry otherEntry = obj as ColorantOrderTagDataEntry;
			if(otherEntry == null) {
				return Constants.Int(0) != 0;
			}
			return Equals(otherEntry);
		}
		public override int GetHashCode()
		{
			return HashHelper.Combine<TagEntryType, byte[]>(Signature, ColorantNumber);
		}
	}
    internal sealed partial class ColorantTableTagDataEntry : TagDataEntry, System.IEquatable<ColorantTableTagDataEntry>
	{
		private readonly ColorantEntry[] colorantData;
		public
		ColorantTableTagDataEntry(ColorantEntry[] colorantData) : this((colorantData), TagSignature.Unknown) {
		}
		public
		ColorantTableTagDataEntry(ColorantEntry[] colorantData, TagSignature tagSignature) : base((TagEntryType.ColorantTable), (tagSignature)) {
			// The same two-step check as the colorant order entry: the array first, then its
			// Length against the Constants.Int bounds.
			Guard.Check<ColorantEntry[]>(colorantData, Strings.Get(393787));
			Guard.Check<int>(colorantData.Length, Constants.Int(1), Constants.Int(46), Strings.Get(393787));
			this.colorantData = colorantData;
		}
		public ColorantEntry[]
		ColorantData {
			get {
				return (colorantData);
			}
		}
		public override bool Equals(TagDataEntry other)
		{
			ColorantTableTagDataEntry otherEntry = other as ColorantTableTagDataEntry;
			if(otherEntry == null) {
				return Constants.Int(0) != 0;
			}
			return Equals(otherEntry);
		}
		public override bool Equals(object obj)
		{
			ColorantTableTagDataEntry otherEntry = obj as ColorantTableTagDataEntry;
			if(otherEntry == null) {
				return Constants.Int(0) != 0;
			}
			return Equals(otherEntry);
		}
		public override int GetHashCode()
		{
			return HashHelper.Combine<TagEntryType, ColorantEntry[]>(Signature, ColorantData);
		}
	}
    internal sealed class CrdInfoTagDataEntry : TagDataEntry, System.IEquatable<CrdInfoTagDataEntry>
	{
		private readonly string postScriptProductName;
		private readonly string renderingIntent0Crd;
		private readonly string renderingIntent1Crd;
		private readonly string renderingIntent2Crd;
		private readonly string renderingIntent3Crd;
		public
		CrdInfoTagDataEntry(string postScriptProductName, string renderingIntent0Crd, string renderingIntent1Crd, string renderingIntent2Crd, string renderingIntent3Crd) : this((postScriptProductName), (renderingIntent0Crd), (renderingIntent1Crd), (renderingIntent2Crd), (renderingIntent3Crd), TagSignature.Unknown) {
		}
		/// <summary>
		/// None of the five strings is checked here, so any may be null. The typed Equals compares
		/// them with static string.Equals, which takes two nulls as equal and one null as unequal.
		/// </summary>
		public
		CrdInfoTagDataEntry(string postScriptProductName, string renderingIntent0Crd, string renderingIntent1Crd, string renderingIntent2Crd, string renderingIntent3Crd, TagSignature tagSignature) : base((TagEntryType.CrdInfo), (tagSignature)) {
			this.postScriptProductName = postScriptProductName;
			this.renderingIntent0Crd = renderingIntent0Crd;
			this.renderingIntent1Crd = renderingIntent1Crd;
			this.renderingIntent2Crd = renderingIntent2Crd;
			this.renderingIntent3Crd = renderingIntent3Crd;
		}
		public string PostScriptProductName {
			get {
				return (postScriptProductName);
			}
		}
		public string RenderingIntent0Crd {
			get {
				return (renderingIntent0Crd);
			}
		}
		public string RenderingIntent1Crd {
			get {
				return (renderingIntent1Crd);
			}
		}
		public string RenderingIntent2Crd {
			get {
				return (renderingIntent2Crd);
			}
		}
		public string RenderingIntent3Crd {
			get {
				return (renderingIntent3Crd);
			}
		}
		public override bool Equals(TagDataEntry other)
		{
			CrdInfoTagDataEntry otherEntry = other as CrdInfoTagDataEntry;
			if(otherEntry == null) {
				return Constants.Int(0) != 0;
			}
			return Equals(otherEntry);
		}
		public
		bool Equals(CrdInfoTagDataEntry other) {
			if(other == null) {
				return Constants.Int(0) != 0;
			}
			if((object)this == (object)other) {
				return Constants.Int(1) != 0;
			}
			// The checks run in order: reference identity, then the base TagDataEntry comparison,
			// then each string compared ordinally, and the first mismatch ends the comparison. For
			// example, with equal product names but "a" and "b" as intent 0 CRDs, the result is
			// false and the later strings are never compared.
			if(!base.Equals((TagDataEntry)other)
				|| !string.Equals(PostScriptProductName, other.PostScriptProductName)
				|| !string.Equals(RenderingIntent0Crd, other.RenderingIntent0Crd)
				|| !string.Equals(RenderingIntent1Crd, other.RenderingIntent1Crd)
				|| !string.Equals(RenderingIntent2Crd, other.RenderingIntent2Crd)) {
				return Constants.Int(0) != 0;
			}
			// The last string needs no branch of its own, because its comparison result is the
			// answer.
			return string.Equals(RenderingIntent3Crd, other.RenderingIntent3Crd);
		}
		public override bool Equals(object obj)
		{
			CrdInfoTagDataEntry otherEntry = obj as CrdInfoTagDataEntry;
			if(otherEntry == null) {
				return Constants.Int(0) != 0;
			}
			return Equals(otherEntry);
		}
		public override int GetHashCode()
		{
			// Hashes Signature together with all five strings, the same strings that the typed
			// Equals compares.
			return HashHelper.Combine<TagEntryType, string, string, string, string, string>(Signature, PostScriptProductName, RenderingIntent0Crd, RenderingIntent1Crd, RenderingIntent2Crd, RenderingIntent3Crd);
		}
	}
}
