/*
 * Holds several unrelated internal types in one namespace. A wrapper exposes an XML declaration's
 * version, encoding and standalone values. A block filter decodes a one-byte dictionary-size
 * property and reads through an LZMA decoder; it needs Init, then SetBaseStream, before any read.
 * A list of key-typed pairs keeps each validated member matched to its first pair's header and
 * variant, and clones, detaches or disposes pairs as they enter and leave. A small reader looks up
 * entry offsets in a record table, and two access-control-list classes throw
 * PlatformNotSupportedException from every constructor and method.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace IronPdf.Extensions {
	internal partial class LINQtoXML : Document, IDocType, IHasDocType {
		internal XDeclaration Declaration { get { return declaration; } }
		/// <summary>
		/// Passes null to the base constructor and stores the declaration as given; if it is null,
		/// each property below throws NullReferenceException when read.
		/// </summary>
		public LINQtoXML(XDeclaration declaration) : base(null) {
			this.declaration = declaration;
		}
		/// <summary>
		/// Version is read-only, while Encoding and Standalone write through to the same
		/// XDeclaration object, so changes show wherever that object is used.
		/// </summary>
		public string Version { get { return Declaration.Version; } }
		public string Encoding {
			get { return Declaration.Encoding; }
			set { Declaration.Encoding = value; }
		}
		public string Standalone {
			get { return Declaration.Standalone; }
			set { Declaration.Standalone = value; }
		}
	}

	internal partial class Lzma2Filter : BlockFilter {
		/// <summary>
		/// AllowAsLast and ChangesDataSize test the same table entry, so they always agree;
		/// AllowAsNonLast tests a different one.
		/// </summary>
		public override bool AllowAsLast { get { return NumberTable.Get(1) != 0; } }
		public override bool AllowAsNonLast { get { return NumberTable.Get(0) != 0; } }
		public override bool ChangesDataSize { get { return NumberTable.Get(1) != 0; } }
		/// <summary>
		/// Decodes the stored size byte into a byte count: values above a limit are rejected, the
		/// limit itself maps to uint.MaxValue, and anything below is computed as a base shifted
		/// left.
		/// </summary>
		public uint DictionarySize {
			get {
				// Values beyond the limit throw OverflowException rather than wrapping.
				if (dictionarySize > NumberTable.Get(96))
					throw new OverflowException(StringTable.Get(446537));

				if (dictionarySize == NumberTable.Get(96))
					return uint.MaxValue;

				// The bits of dictionarySize kept by one mask are ORed into a base value, and the
				// quotient of dictionarySize by another table value, plus an offset, gives the
				// shift count.
				var baseSize = NumberTable.Get(2) | (dictionarySize & NumberTable.Get(1));
				var shift = dictionarySize / NumberTable.Get(2) + NumberTable.Get(76);

				// The shift count is ANDed with a mask before the shift is applied, and the result
				// is cast to uint.
				return (uint)(baseSize << (shift & NumberTable.Get(91)));
			}
		}
		/// <summary>
		/// Must run before SetBaseStream, which hands dictionarySize to the decoder; without it the
		/// field keeps its numeric default of zero.
		/// </summary>
		public override void Init(byte[] properties) {
			// A properties array of the wrong length throws InvalidDataException; a null array
			// fails on the Length read.
			if (properties.Length != NumberTable.Get(1))
				throw new InvalidDataException(StringTable.Get(446497));

			// Only the bits selected by the mask are kept as the dictionary size.
			dictionarySize = (byte)(properties[NumberTable.Get(0)] & NumberTable.Get(113));

			// Any bit set under this second mask is rejected, but only after dictionarySize has
			// been overwritten, so a failed Init still changes the stored size.
			if ((properties[NumberTable.Get(0)] & NumberTable.Get(183)) != 0)
				throw new InvalidDataException(StringTable.Get(446467));
		}
		/// <summary>
		/// No extra checks are done for this filter.
		/// </summary>
		public override void ValidateFilter() { }
		/// <summary>
		/// Builds a fresh property array holding only the stored size byte and wraps the given
		/// stream in a new LzmaStream, replacing any decoder created earlier.
		/// </summary>
		public override void SetBaseStream(Stream stream) {
			var properties = new byte[NumberTable.Get(1)];
			properties[NumberTable.Get(0)] = dictionarySize;
			decoder = new LzmaStream(properties, stream);
		}
		/// <summary>
		/// Read and ReadByte forward straight to the decoder, so SetBaseStream has to be called
		/// first.
		/// </summary>
		public override int Read(byte[] buffer, int offset, int count) {
			return decoder.Read(buffer, offset, count);
		}
		public override int ReadByte() {
			return decoder.ReadByte();
		}
	}

	internal sealed partial class Meta2Dictionary<TKey> : Meta2List, IEnumerable<Meta2Pair<TKey>>, IEnumerable where TKey : struct, INumber<TKey> {
		/// <summary>
		/// The two single-pair constructors differ only in the key type; each builds one pair from
		/// the owner's operations object, so the list is never empty after construction.
		/// </summary>
		internal Meta2Dictionary(Meta2om<TKey> meta2om, int index, int count, TKey key) {
			Meta2Pairs = new List<Meta2Pair<TKey>>();
			var source = meta2om;
			// A null owner throws ArgumentNullException before Meta2Owner is set.
			if ((meta2om == null ? 0 : 1) == 0) {
				throw new ArgumentNullException(StringTable.Get(454653));
			}
			Meta2Owner = source;
			Meta2Pairs.Add(new Meta2Pair<TKey>(Observer.ExposeOps((Meta2orig)meta2om), index, count, key));
		}
		internal Meta2Dictionary(Meta2om<TKey> meta2om, int index, int count, WAV2Keyword<TKey> key) {
			Meta2Pairs = new List<Meta2Pair<TKey>>();
			var source = meta2om;
			if ((meta2om == null ? 0 : 1) == 0) {
				throw new ArgumentNullException(StringTable.Get(454650));
			}
			Meta2Owner = source;
			Meta2Pairs.Add(new Meta2Pair<TKey>(Observer.ExposeOps((Meta2orig)meta2om), index, count, key));
		}

		/// <summary>
		/// Pairs from the sequence are stored as given, not cloned as Add and Insert do; each is
		/// validated against the first one already stored, so the first element fixes the header
		/// and variant for the rest.
		/// </summary>
		internal Meta2Dictionary(Meta2om<TKey> meta2om, IEnumerable<Meta2Pair<TKey>> pairs) {
			Meta2Pairs = new List<Meta2Pair<TKey>>();
			Safety.NullSafe<Meta2om<TKey>>(meta2om, StringTable.Get(454643));
			Safety.NullSafe<IEnumerable<Meta2Pair<TKey>>>(pairs, StringTable.Get(454600));
			Meta2Owner = meta2om;
			foreach (var item in pairs) {
				Validate(item);
				Meta2Pairs.Add(item);
			}

			// An empty sequence throws ArgumentException, after the owner has already been
			// assigned.
			if (Meta2Pairs.Count == 0)
				throw new ArgumentException(StringTable.Get(454593), StringTable.Get(454600));
		}

		public override int Count { get { return Meta2Pairs.Count; } }
		/// <summary>
		/// Guards on Count before indexing and returns null instead of throwing when the guard
		/// fails.
		/// </summary>
		public Meta2Pair<TKey> First { get { if (Meta2Pairs.Count <= NumberTable.Get(0)) { return null; } return Meta2Pairs[NumberTable.Get(0)]; } }
		protected override Metashared FirstItem { get { return First; } }
		public Meta2Pair<TKey> this[int index] { get { return Meta2Pairs[index]; } }
		/// <summary>
		/// Items that are not pairs of this key type give -1 rather than an exception.
		/// </summary>
		public override int IndexOf(Metashared item) {
			var pair = item as Meta2Pair<TKey>;
			if (pair == null)
				return -1;

			return IndexOf(pair);
		}
		public int IndexOf(Meta2Pair<TKey> pair) { return Meta2Pairs.IndexOf(pair); }
		/// <summary>
		/// Stores a clone bound to this owner, not the caller's object; later edits must go through
		/// the returned copy.
		/// </summary>
		public Meta2Pair<TKey> Insert(int index, Meta2Pair<TKey> item) {
			Validate(item);
			var copy = item.Clone(Observer.ExposeOps((Meta2orig)Meta2Owner));
			Meta2Pairs.Insert(index, copy);
			return copy;
		}
		public Meta2Pair<TKey> Add(Meta2Pair<TKey> item) {
			Validate(item);
			var copy = item.Clone(Observer.ExposeOps((Meta2orig)Meta2Owner));
			Meta2Pairs.Add(copy);
			return copy;
		}
		/// <summary>
		/// Builds the pair from First's header and variant, so it skips Validate and needs at least
		/// one stored pair.
		/// </summary>
		public Meta2Pair<TKey> Add(Meta2Source<TKey> source) {
			var pair = Metashared.Create<TKey>(Observer.ExposeOps((Meta2orig)Meta2Owner), source, ((Metashared)First).Header, First.Variant);
			Meta2Pairs.Add(pair);
			return pair;
		}
		/// <summary>
		/// Removes the pair from the list before disposing it, so the list never holds a disposed
		/// pair; removal at index 0 is refused when Count equals a table value.
		/// </summary>
		public override void RemoveAt(int index) {
			if (index == 0 && Count == NumberTable.Get(1))
				throw new InvalidOperationException(StringTable.Get(454571));

			var pair = Meta2Pairs[index];
			Meta2Pairs.RemoveAt(index);
			pair.Dispose();
		}
		public override bool Contains(Metashared item) {
			var pair = item as Meta2Pair<TKey>;
			if (pair != null)
				return Contains(pair);
			return NumberTable.Get(0) != 0;
		}
		public bool Contains(Meta2Pair<TKey> pair) { return Meta2Pairs.Contains(pair); }
		/// <summary>
		/// The target index refers to the list after removal; for [A,B,C], Move(0,2) gives [B,C,A]
		/// and Move(2,0) gives [C,A,B].
		/// </summary>
		public override void Move(int from, int to) {
			if (from == to)
				return;

			var pair = Meta2Pairs[from];
			Meta2Pairs.RemoveAt(from);
			Meta2Pairs.Insert(to, pair);
		}

		/// <summary>
		/// Takes the pair out without disposing or cloning it and makes it the only pair of a new
		/// Meta2om, which shares the owner's operations and gets a cloned identity.
		/// </summary>
		public Meta2om<TKey> Detach(int index) {
			var pair = this[index];
			if (Count == NumberTable.Get(1) && Meta2Pairs.Contains(pair))
				throw new InvalidOperationException(StringTable.Get(454541));

			Meta2Pairs.Remove(pair);
			var root = Observer.ExposeOps((Meta2orig)Meta2Owner);
			var identity = Meta2Owner.Identity.Clone();
			var list = new Meta2Pair<TKey>[NumberTable.Get(1)];
			list[NumberTable.Get(0)] = pair;
			return new Meta2om<TKey>(root, identity, (IEnumerable<Meta2Pair<TKey>>)list);
		}

		/// <summary>
		/// Like Detach but clones the pair first, so this list keeps its original unchanged.
		/// </summary>
		public Meta2om<TKey> Duplicate(int index) {
			var pair = this[index].Clone();
			var root = Observer.ExposeOps((Meta2orig)Meta2Owner);
			var identity = Meta2Owner.Identity.Clone();
			var list = new Meta2Pair<TKey>[NumberTable.Get(1)];
			list[NumberTable.Get(0)] = pair;
			return new Meta2om<TKey>(root, identity, (IEnumerable<Meta2Pair<TKey>>)list);
		}

		/// <summary>
		/// Adds a pair with First's header and variant and no value, so at least one pair must
		/// already exist.
		/// </summary>
		public Meta2Pair<TKey> AddNew() {
			var pair = new Meta2Pair<TKey>(Observer.ExposeOps((Meta2orig)Meta2Owner), ((Metashared)First).Header, First.Variant);
			Meta2Pairs.Add(pair);
			return pair;
		}

		protected override IEnumerator<Metashared> GetItems() { return ((IEnumerable<Meta2Pair<TKey>>)Meta2Pairs).GetEnumerator(); }
		protected override Metashared GetItem(int index) { return this[index]; }
		/// <summary>
		/// Pairs of this key type go through Insert, which validates and clones them; any other
		/// item is converted instead.
		/// </summary>
		protected override Metashared InsertItem(int index, Metashared item) {
			Safety.NullSafe<Metashared>(item, StringTable.Get(454551));
			var pair = item as Meta2Pair<TKey>;
			if (pair != null)
				return Insert(index, pair);

			// Converted items take their header from the source item and are not passed to
			// Validate.
			var converted = FromItem(item);
			Meta2Pairs.Insert(index, converted);
			return converted;
		}

		protected override Metashared AddItem(Metashared item) {
			Safety.NullSafe<Metashared>(item, StringTable.Get(450668));
			var pair = item as Meta2Pair<TKey>;
			if (pair != null)
				return Add(pair);

			var converted = FromItem(item);
			Meta2Pairs.Add(converted);
			return converted;
		}

		protected override Meta2orig DetachItem(int index) { return Detach(index); }
		protected override Meta2orig DuplicateItem(int index) { return Duplicate(index); }
		/// <summary>
		/// Reads a value of the key type from the given data and adds a new pair holding it.
		/// </summary>
		protected override Metashared AddNewItem(Meta1data meta1data) { return AddNew(meta1data.GetValue<TKey>()); }
		protected override Metashared AddNewItem() { return AddNew(); }
		public Meta2Pair<TKey> AddNew(TKey value) {
			var pair = new Meta2Pair<TKey>(Observer.ExposeOps((Meta2orig)Meta2Owner), ((Metashared)First).Header, First.Variant, value);
			Meta2Pairs.Add(pair);
			return pair;
		}

		/// <summary>
		/// Both enumerators walk the live list, so adding or removing pairs while enumerating
		/// throws InvalidOperationException.
		/// </summary>
		IEnumerator<Meta2Pair<TKey>> IEnumerable<Meta2Pair<TKey>>.GetEnumerator() { return ((IEnumerable<Meta2Pair<TKey>>)Meta2Pairs).GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return ((IEnumerable)Meta2Pairs).GetEnumerator(); }

		/// <summary>
		/// Rejects null, accepts anything while the list is empty, and otherwise requires the same
		/// header and variant as First.
		/// </summary>
		private void Validate(Meta2Pair<TKey> pair) {
			Safety.NullSafe<Meta2Pair<TKey>>(pair, StringTable.Get(450661));
			if (Count == 0)
				return;

			// Headers are compared with == and variants likewise; any mismatch throws
			// ArgumentException.
			if (((Metashared)First).Header == ((Metashared)pair).Header && First.Variant == pair.Variant)
				return;

			throw new ArgumentException(StringTable.Get(450659), StringTable.Get(450661));
		}

		/// <summary>
		/// Disposes every pair and then clears the list, leaving it empty so First returns null
		/// afterwards.
		/// </summary>
		internal void DisposeAll() {
			foreach (var pair in Meta2Pairs)
				pair.Dispose();

			Meta2Pairs.Clear();
		}

		/// <summary>
		/// Builds a new pair under this owner from the item's copied header, then copies the item's
		/// values into the new pair's value items.
		/// </summary>
		private Meta2Pair<TKey> FromItem(Metashared item) {
			var pair = new Meta2Pair<TKey>(Observer.ExposeOps((Meta2orig)Meta2Owner), item.CopyHeader(), item.Header.Clone());
			item.CopyValuesTo<TKey>(pair.Values.Items);
			return pair;
		}
	}

	internal partial struct RecordTable
	{
		internal sealed partial class OffsetReader
		{
			/// <summary>
			/// Keeps its own copy of the table struct; fields of reference type still point to the
			/// same objects as the caller's table.
			/// </summary>
			public OffsetReader(RecordTable table) { this.table = table; }

			private int GetOffset(int index)
			{
				// Does no range check of its own; the index is passed straight to Entries.
				return table.Entries[index].Offset;
			}
		}
	}

	internal static class ReflectionHelper
	{
	}

	/// <summary>
	/// Every constructor throws PlatformNotSupportedException, so no instance can be built, and
	/// every method throws the same exception.
	/// </summary>
	internal sealed class DiscretionaryAcl : CommonAcl
	{
		public DiscretionaryAcl(bool isContainer, bool isDS, byte revision, int capacity)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public DiscretionaryAcl(bool isContainer, bool isDS, int capacity)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public DiscretionaryAcl(bool isContainer, bool isDS, RawAcl rawAcl)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		/// <summary>
		/// The add, remove, remove-specific and set overloads accept the same argument shapes as
		/// their object-type and rule variants, and each one throws at once.
		/// </summary>
		public void AddAccess(AccessControlType accessType, SecurityIdentifier sid, int accessMask, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public void AddAccess(AccessControlType accessType, SecurityIdentifier sid, int accessMask, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, ObjectAceFlags objectFlags, Guid objectType, Guid inheritedObjectType)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public void AddAccess(AccessControlType accessType, SecurityIdentifier sid, ObjectAccessRule rule)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public bool RemoveAccess(AccessControlType accessType, SecurityIdentifier sid, int accessMask, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public bool RemoveAccess(AccessControlType accessType, SecurityIdentifier sid, int accessMask, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, ObjectAceFlags objectFlags, Guid objectType, Guid inheritedObjectType)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public bool RemoveAccess(AccessControlType accessType, SecurityIdentifier sid, ObjectAccessRule rule)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public void RemoveAccessSpecific(AccessControlType accessType, SecurityIdentifier sid, int accessMask, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public void RemoveAccessSpecific(AccessControlType accessType, SecurityIdentifier sid, int accessMask, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, ObjectAceFlags objectFlags, Guid objectType, Guid inheritedObjectType)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public void RemoveAccessSpecific(AccessControlType accessType, SecurityIdentifier sid, ObjectAccessRule rule)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public void SetAccess(AccessControlType accessType, SecurityIdentifier sid, int accessMask, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public void SetAccess(AccessControlType accessType, SecurityIdentifier sid, int accessMask, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, ObjectAceFlags objectFlags, Guid objectType, Guid inheritedObjectType)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public void SetAccess(AccessControlType accessType, SecurityIdentifier sid, ObjectAccessRule rule)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}
	}

	/// <summary>
	/// Mirrors DiscretionaryAcl for audit entries: each constructor and each add, remove,
	/// remove-specific and set overload throws PlatformNotSupportedException.
	/// </summary>
	internal sealed class SystemAcl : CommonAcl
	{
		public SystemAcl(bool isContainer, bool isDS, byte revision, int capacity)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public SystemAcl(bool isContainer, bool isDS, int capacity)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public SystemAcl(bool isContainer, bool isDS, RawAcl rawAcl)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		/// <summary>
		/// Arguments are never read, so invalid values raise no other error before the platform
		/// exception.
		/// </summary>
		public void AddAudit(AuditFlags auditFlags, SecurityIdentifier sid, int accessMask, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public void AddAudit(AuditFlags auditFlags, SecurityIdentifier sid, int accessMask, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, ObjectAceFlags objectFlags, Guid objectType, Guid inheritedObjectType)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public void AddAudit(SecurityIdentifier sid, ObjectAuditRule rule)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public bool RemoveAudit(AuditFlags auditFlags, SecurityIdentifier sid, int accessMask, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public bool RemoveAudit(AuditFlags auditFlags, SecurityIdentifier sid, int accessMask, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, ObjectAceFlags objectFlags, Guid objectType, Guid inheritedObjectType)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public bool RemoveAudit(SecurityIdentifier sid, ObjectAuditRule rule)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public void RemoveAuditSpecific(AuditFlags auditFlags, SecurityIdentifier sid, int accessMask, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public void RemoveAuditSpecific(AuditFlags auditFlags, SecurityIdentifier sid, int accessMask, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, ObjectAceFlags objectFlags, Guid objectType, Guid inheritedObjectType)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public void RemoveAuditSpecific(SecurityIdentifier sid, ObjectAuditRule rule)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public void SetAudit(AuditFlags auditFlags, SecurityIdentifier sid, int accessMask, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public void SetAudit(AuditFlags auditFlags, SecurityIdentifier sid, int accessMask, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, ObjectAceFlags objectFlags, Guid objectType, Guid inheritedObjectType)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}

		public void SetAudit(SecurityIdentifier sid, ObjectAuditRule rule)
		{
			throw new PlatformNotSupportedException(AccessControlMessages.PlatformNotSupported);
		}
	}
}
