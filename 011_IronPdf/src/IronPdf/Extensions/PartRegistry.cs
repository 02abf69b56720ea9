/*
 * Gives access to the parts of the package held in package: Add and Remove check ownership before
 * changing package.tgvewt, lookups read package.tgvewt and package.oftods, and the identifiers are
 * text slots in package.tgvewz parsed into Guids on demand.
 */
using System;
using System.Text;

namespace IronPdf.Extensions {
	internal partial class PartRegistry {
		private readonly lmbujn package;

		public string ContentType = lmbyha.ykscjw (397449);

		internal PartRegistry (lmbujn owner) { package = owner; }

		/// <summary>
		/// Null or wrong-length text gives Guid.Empty; otherwise each character's low byte is
		/// formatted, the pieces are joined, and the Guid constructor throws FormatException if the
		/// result is not a valid Guid.
		/// </summary>
		private Guid ParseId (string text)
		{
			if (text == null || text.Length != lmbyhb.ykscjw (35))
				return Guid.Empty;
			var builder = new StringBuilder ();
			for (int i = lmbyhb.ykscjw (0); i < lmbyhb.ykscjw (35); i += lmbyhb.ykscjw (1))
				builder.Append (string.Format (lmbyha.ykscjw (397551), (byte) text [i]));
			return new Guid (builder.ToString ());
		}

		public void Add (lmbukc part)
		{
			if (part == null) throw new ArgumentNullException (lmbyha.ykscjw (397544));
			// A part with no owner is adopted by this package, while a part owned by a different
			// package is rejected.
			if (part.geguoq == null) {
				part.ytlspu = package;
			} else if ((object) part.geguoq != (object) package) {
				throw new InvalidOperationException (lmbyha.ykscjw (397540));
			}
			package.tgvewt.Add (part);
		}

		public T Create<T> () where T : lmbukc
		{
			return default (T);
		}

		public static int GetRelationIndex (lmbukc part)
		{
			if (part == null) throw new ArgumentNullException (lmbyha.ykscjw (397531));
			return part.geguoq;
		}

		public lmbukc[] GetRelatedParts (lmbukc part)
		{
			return udrism (part, lmbyhb.ykscjw (296));
		}

		public lmbukc GetPart (lmbukd id)
		{
			return package.tgvewt [id].vrmkml;
		}

		public static lmbukd GetRelationId (lmbukc part)
		{
			if (part == null) throw new ArgumentNullException (lmbyha.ykscjw (397527));
			return part.geguoq;
		}

		public static int GetRelationOrder (lmbukc relation)
		{
			if (relation == null) throw new ArgumentNullException (lmbyha.ykscjw (397523));
			return relation.geguor;
		}

		public static lmbuon GetRelation (lmbukc relation)
		{
			if (relation == null) throw new ArgumentNullException (lmbyha.ykscjw (397359));
			return relation.geguoq;
		}

		public lmbukc FindRelatedPart (lmbukc part)
		{
			// When the lookup yields null, the method returns null instead of a part.
			lmbuon relation = package.oftods.rbffdw (part.geguoq) [part.geguoq];
			if (relation != null) return relation.vrmkml;
			return null;
		}

		public void Remove (lmbukc part)
		{
			if (part == null) throw new ArgumentNullException (lmbyha.ykscjw (397355));
			// Unlike Add, Remove rejects a part that has no owner as well as one owned by another
			// package.
			if (part.geguoq == null) throw new InvalidOperationException (lmbyha.ykscjw (397351));
			if ((object) part.geguoq != (object) package) throw new InvalidOperationException (lmbyha.ykscjw (397313));
			package.tgvewt.ivncfs (part.geguoq);
		}

		public lmbunm Manifest { get { return package.oftods; } }

		/// <summary>
		/// Manifest and Relationships return the same package.oftods object under two types.
		/// </summary>
		public lmbunu Relationships { get { return package.oftods; } }

		public Guid DocumentId { get { return ParseId (package.tgvewz.puoxpg (lmbyhb.ykscjw (0))); } }

		/// <summary>
		/// The getter reads the slot that DocumentId parses, so setting this text changes
		/// DocumentId.
		/// </summary>
		public string DocumentIdText { get { return package.tgvewz.puoxpg (lmbyhb.ykscjw (0)); } set { package.tgvewz.puoxpg (lmbyhb.ykscjw (0), value); } }

		public Guid InstanceId { get { return ParseId (package.tgvewz.puoxpg (lmbyhb.ykscjw (1))); } }

		public string InstanceIdText { get { return package.tgvewz.puoxpg (lmbyhb.ykscjw (1)); } set { package.tgvewz.puoxpg (lmbyhb.ykscjw (1), value); } }
	}
}
