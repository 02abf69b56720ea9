/*
 * Keeps a tree of nested Hashtables addressed by dot-separated paths, with tables as inner nodes
 * and ywnhxc items as leaves, plus an optional label string. ngoxpd stores a leaf and creates
 * missing tables on the way, ngoxpe reads a leaf back as a string, ngoxpf removes a leaf and
 * prunes parents it empties, and ngoxpc flattens the tree to dotted keys. The nested gkoeyz writer
 * turns the tree into pairs recursively, wraps them with the label and writes them to a stream
 * between fixed byte blocks, then disposes the stream.
 */
namespace IronPdf.Extensions {
using System.Collections;
using System.IO;

    internal sealed partial class ywnhug {
        private string label;

        /// <summary>
        /// Each level appends "." plus the key, so with an empty prefix every path starts with a
        /// dot that Substring(1) removes; for example {a:{b:x}} yields "a.b" mapped to x.
        /// </summary>
        internal void ngoxpc(Hashtable target, Hashtable source, string prefix) {
			foreach (DictionaryEntry entry in source)
			{
				string key = (string)entry.Key;
				object value = entry.Value;

				if (value is Hashtable)
				{
					ngoxpc(target, (Hashtable)value, prefix + "." + key);
				}
				else
				{
					target[(prefix + "." + key).Substring(1)] = value;
				}
			}
        }

        /// <summary>
        /// An existing leaf at the last segment is overwritten, but false is returned if that
        /// segment holds a table, if a middle segment holds a leaf, or if the path has no segments.
        /// Tables created before such a failure stay in the tree.
        /// </summary>
        internal bool ngoxpd(string path, ywnhxc item) {
			Hashtable current = fields;
			ywnhlv e = new ywnhlv(path, ".");
			while (e.llawoa())
			{
				string key = e.llawob();

				object value = current[key];

				if (!e.llawoa())
				{
					if (value is Hashtable)
						return false;

					current[key] = item;
					return true;
				}

				if (value == null)
				{
					value = new Hashtable();
					current[key] = value;
				}
				
				if (!(value is Hashtable))
					return false;

				current = (Hashtable)value;
			}

			return false;
        }

        /// <summary>
        /// Returns null for a missing segment, a table at the end or a leaf in the middle. Leaves
        /// whose bxyndk is true are read through ywnhyi.ygugsl; others go through ToString and
        /// ywnhwx.hglmud.
        /// </summary>
        public string ngoxpe(string path) {
			Hashtable current = fields;
			ywnhlv e = new ywnhlv(path, ".");
			while (e.llawoa())
			{
				string key = e.llawob();

				object value = current[key];
				if (value == null)
					return null;

				if (!e.llawoa())
				{
					if (value is Hashtable)
						return null;

					if (((ywnhxc)value).bxyndk())
						return ((ywnhyi)value).ygugsl();

					return ywnhwx.hglmud(value.ToString());
				}

				if (!(value is Hashtable))
					return null;

				current = (Hashtable)value;
			}

			return null;
        }

        /// <summary>
		/// Return all field values as a flat <see cref="Hashtable"/> keyed by their dotted paths.
		/// </summary>
		/// <returns>
		/// A <see cref="Hashtable"/> with all fields.
		/// </returns>
		public Hashtable GetFields() {
			Hashtable result = new Hashtable();
			ngoxpc(result, fields, string.Empty);
			return result;
		}

        public bool ngoxpf(string path) {
			Hashtable current = fields;
			ywnhlv e = new ywnhlv(path, ".");
			if (!e.llawoa())
				return false;

			// Holds alternating entries of visited table and key, so the pruning loop below can
			// walk back from the deepest level.
			ArrayList list = new ArrayList();
			object obj;
			while (true)
			{
				string key = e.llawob();
				obj = current[key];
				if (obj == null)
					return false;

				list.Add(current);
				list.Add(key);

				if (!e.llawoa())
					break;

				if (!(obj is Hashtable))
					return false;

				current = (Hashtable)obj;
			}

			// Only leaves are removed; a path that ends at a table is refused.
			if (obj is Hashtable)
				return false;

			// Steps back two entries at a time, removing the key from each table and stopping at
			// the first table that is still non-empty. Removing "a.b" from {a:{b:x}} empties both
			// levels.
			for (int index = list.Count - 2; index >= 0; index -= 2)
			{
				current = (Hashtable)list[index];
				string fieldName = (string)list[index + 1];

				current.Remove(fieldName);

				if (current.Count > 0)
					break;
			}
			
			return true;
        }

		public bool ngoxpg(string path, ywnhve value) {
			return ngoxpd(path, value);
		}

		public bool ngoxph(string path, string value) {
            return ngoxpd(path, new ywnhwx(value));
		}

		public bool ngoxpi(string path, string value) {
			return ngoxpd(path, new ywnhyi(value, ".1.2.840.113549.1.9.1"));
		}
        
		/// <summary>
		/// When an entry yields both kinds of value, the second ngoxpd call overwrites the first.
		/// </summary>
		public void ngoxpj(ywnhuf builder) {
			foreach (DictionaryEntry entry in builder.swbkrx)
			{
				string key = (string)entry.Key;
				ywnhwa val = (ywnhwa)entry.Value;

				ywnhxc x509name = val.mtnnvt(ywnhwx.dxkgfo);
				if (x509name != null)
					ngoxpd(key, x509name);

				ywnhxc x509sequence = val.mtnnvt(ywnhwx.dxkfjg);
				if (x509sequence != null)
					ngoxpd(key, x509sequence);
			}
		}

		public void ngoxpk(ywnhxs name) {
			ngoxpl(name.ewodcf);
		}
		#region stream IO

		public void ngoxpm(Stream stream) {
			var writer = new ywnhug.gkoeyz(stream, this);
			writer.gcxsph();
		}

		internal class gkoeyz : ywnhyq {
			private readonly ywnhug owner;


            /// <summary>
            /// Writes the header bytes as soon as the writer is built, before gcxsph runs.
            /// </summary>
            internal gkoeyz(Stream stream, ywnhug source) : base(new ywnhwb(), stream)
			{
				owner = source;

				yvtnkv = new qqyccs(this);

				yvtndw.Write(ywnhug.header, 0, ywnhug.header.Length);
			}

			/// <summary>
			/// Each key becomes a ywnhyi entry; nested tables recurse, ywnhve values and other
			/// leaves are tagged differently.
			/// </summary>
			internal ywnhvh gcxspg(Hashtable table) {
				var seq = new ywnhvh();

				foreach (DictionaryEntry entry in table)
				{
					string key = (string)entry.Key;
					object val = entry.Value;

					var pair = new ywnhwa();
					pair.mtnnwk(ywnhwx.dxkgdc, new ywnhyi(key, ".1.2.840.113549.1.9.1"));

					if (val is Hashtable)
						pair.mtnnwk(ywnhwx.dxkfun, gcxspg((Hashtable)val));
					else if (val is ywnhve)
						pair.mtnnwk(ywnhwx.dxkfjg, (ywnhve)val);
					else
						pair.mtnnwk(ywnhwx.dxkgfo, (ywnhxc)val);

					seq.svbhcp(pair);
				}

				return seq;
			}
			
			/// <summary>
			/// Writes the prefix bytes, the encoded sequence and the suffix bytes in that order,
			/// then disposes the stream, so it cannot be written again. The label is added only
			/// when it is non-null.
			/// </summary>
			internal void gcxsph() {
				var dsetSeq = new ywnhwa();
				var requestedDset = new ywnhwa();
				var innerSeq = gcxspg(owner.fields);

				requestedDset.mtnnwk(ywnhwx.dxkfqq, innerSeq);

				if (owner.label != null)
				{
					requestedDset.mtnnwk(ywnhwx.dxkfqj, new ywnhyi(owner.label, ".1.2.840.113549.1.9.1"));
				}

				dsetSeq.mtnnwk(ywnhwx.dxkfqn, requestedDset);

				var finalSeq = new ywnhwa();
				finalSeq.mtnnwk(ywnhwx.dxkgba, dwwtcy(dsetSeq).ecaivd);

				{
	                byte[] data = ywnhna.osyctr(".428.200000.2");
		            yvtndw.Write(data, 0, data.Length);
				}
	            finalSeq.ygugsm(null, yvtndw);
				{
	                byte[] data = ywnhna.osyctr(".0.1.0.1.4.2.2");
		            yvtndw.Write(data, 0, data.Length);
				}

				yvtndw.Dispose();
			}
		}
        #endregion

        public string bxdakc {
			get { return label; }
			set { label = value; }
        }

		/// <summary>
		/// Root of the path tree that every lookup starts from.
		/// </summary>
		private readonly Hashtable fields = new Hashtable();

		private static readonly byte[] header = ywnhna.osyctr(".428.155350");
	}
}
