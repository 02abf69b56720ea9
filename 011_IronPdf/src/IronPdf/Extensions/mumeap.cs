/*
 * Keeps field values in a tree of nested Hashtables: a field name is split on a separator into
 * parts, each inner part naming a child table and the last part naming a leaf value. Setting,
 * lookup and removal all walk this tree with the same tokenizer. The tree can be filled from
 * reader or form objects, or flattened back into full names. Writing creates the nested frrfah
 * over a stream, which writes a header on construction, then writes the tree as nested
 * dictionaries under a catalog with the optional file name, writes trailer bytes and disposes the
 * stream.
 */
using System;
using System.Collections;
using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class mumeap
	{
		/// <summary>
		/// Optional; it is added to the catalog only when not null.
		/// </summary>
		private string fileName;
		/// <summary>
		/// Leaves are mumedl values and inner nodes are Hashtables; pckiam and pckiao keep a name
		/// from being both a leaf and a branch.
		/// </summary>
		private readonly System.Collections.Hashtable fields = new System.Collections.Hashtable();
		
		/// <summary>
		/// Recurses per nesting level, appending a separator and the key to prefix, and stores each
		/// leaf in target under the joined path after trimming it with Substring.
		/// </summary>
		internal void pckial(System.Collections.Hashtable target, System.Collections.Hashtable source, string prefix)
		{
			foreach (System.Collections.DictionaryEntry dictEnt in source) {
				string s = (string) dictEnt.Key;
				object oy = dictEnt.Value;
				if (oy is System.Collections.Hashtable)
					pckial(target, (System.Collections.Hashtable) oy, prefix + mumfwt.eyypbu("", 60398) + s);
				else
					target[(prefix + mumfwt.eyypbu("", 60398) + s).Substring(mumfwq.eyypbk(1))] = oy;
			}
		}
		
		/// <summary>
		/// Creates missing intermediate tables on the way down. Returns false for a name with no
		/// parts, when an inner part hits an existing leaf, or when the last part names an existing
		/// branch; an existing leaf at the end is overwritten.
		/// </summary>
		internal bool pckiam(string field, mumedl value)
		{
			System.Collections.Hashtable t = fields;
			mumdse k = new mumdse(field, mumfwt.eyypbu("", 58531));
			bool hasNext = k.vqjdmm();
			while (hasNext) {
				string name = k.vqjdmn();
				hasNext = k.vqjdmm();
				var obj = t[name];
				if (hasNext) {
					if (obj == null) {
						obj = new System.Collections.Hashtable();
						t[name] = obj;
						// The new table is empty, so every later part also creates a table until
						// the leaf is stored.
						t = (System.Collections.Hashtable) obj;
						continue;
					}
					if (obj is System.Collections.Hashtable)
						t = (System.Collections.Hashtable) obj;
					else
						return false;
				}
				else {
					if (obj is System.Collections.Hashtable)
						return false;
					t[name] = value;
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Returns null when any part is missing, when the path runs through a leaf, or when it
		/// ends at a branch.
		/// </summary>
		public string pckian(string field)
		{
			System.Collections.Hashtable t = fields;
			mumdse k = new mumdse(field, mumfwt.eyypbu("", 62913));
			bool hasNext = k.vqjdmm();
			while (hasNext) {
				string name = k.vqjdmn();
				hasNext = k.vqjdmm();
				var obj = t[name];
				if ((obj == null))
					break;
				if (!hasNext) {
					if (obj is System.Collections.Hashtable)
						return null;
					if (((mumedl) obj).gqbvoa())
						return ((mumeer) obj).sykdwq();
					return mumedg.soqnbs(obj.ToString());
				}
				if (!(obj is System.Collections.Hashtable))
					break;
				t = (System.Collections.Hashtable) obj;
			}
			return null;
		}
		
		
		public System.Collections.Hashtable GetFields()
		{
			System.Collections.Hashtable h = new System.Collections.Hashtable();
			pckial(h, fields, string.Empty);
			return h;
		}
		
	
		public bool pckiao(string field)
		{
			System.Collections.Hashtable t = fields;
			mumdse k = new mumdse(field, mumfwt.eyypbu("", 61153));
			bool hasNext = k.vqjdmm();
			if (!hasNext)
				return false;
			// Records each visited table and key in pairs so the removal below can prune upward.
			System.Collections.ArrayList hist = new System.Collections.ArrayList();
			while (hasNext) {
				string name = k.vqjdmn();
				hasNext = k.vqjdmm();
				var obj = t[name];
				if ((obj == null))
					return false;
				hist.Add(t);
				hist.Add(name);
				if (hasNext) {
					if (obj is System.Collections.Hashtable)
						t = (System.Collections.Hashtable) obj;
					else
						return false;
				}
				else if (obj is System.Collections.Hashtable)
					return false;
			}
			// Walks the recorded pairs backwards, removing each key and stopping at the first
			// table that still has entries, so tables left empty by the removal are deleted from
			// their parents.
			for (int i = hist.Count - mumfwq.eyypbk(6); i >= mumfwq.eyypbk(0); i -= mumfwq.eyypbk(6)) {
				t = (System.Collections.Hashtable) hist[i];
				string s = (string) hist[i + mumfwq.eyypbk(1)];
				t.Remove(s);
				if (t.Count > mumfwq.eyypbk(0))
					break;
			}
			return true;
		}

		private static readonly byte[] header = mumdtj.vqkxrf(mumfwt.eyypbu("", 61046));
		/// <summary>
		/// Writes the header in its constructor and the rest in skwboe, which disposes the stream,
		/// so one instance serves one write.
		/// </summary>
		internal class frrfah : mumeez
		{
			private readonly mumeap owner;
		
			internal frrfah(System.IO.Stream stream, mumeap writer) : base(new mumeck(), stream)
			{
				owner = writer;
				grgxar.Write(header, mumfwq.eyypbk(0), header.Length);
				grgxhq = new mumeez.hphyeb(this);
			}
		
			/// <summary>
			/// Each entry becomes a dictionary holding its key plus either recursively converted
			/// children, a mumebn value, or any other value cast to mumedl.
			/// </summary>
			internal mumebq skwbod(System.Collections.Hashtable map)
			{
				mumebq oa = new mumebq();
				foreach (System.Collections.DictionaryEntry dictEnt in map) {
					string key = (string) dictEnt.Key;
					object v = dictEnt.Value;
					mumecj dic = new mumecj();
					dic.tbnhce(mumedg.jmemps, new mumeer(key, mumfwt.eyypbu("", 58029)));
					if (v is System.Collections.Hashtable)
						dic.tbnhce(mumedg.jmemhd, skwbod((System.Collections.Hashtable) v));
					else if (v is mumebn)
						dic.tbnhce(mumedg.jmelvw, (mumebn) v);
					else
						dic.tbnhce(mumedg.jmemse, (mumedl) v);
					oa.xvvnyl(dic);
				}
				return oa;
			}
		
			internal void skwboe()
			{
				mumecj catalog = new mumecj();
				catalog.tbnhce(mumedg.jmemdg, skwbod(owner.fields));
				if (owner.fileName != null)
					catalog.tbnhce(mumedg.jmemcz, new mumeer(owner.fileName, mumfwt.eyypbu("", 60888)));
				mumecj trailer = new mumecj();
				trailer.tbnhce(mumedg.jmemdd, catalog);
				// The reference returned for the trailer dictionary is what the final dictionary
				// points to.
				mumeda root = gwcjxj(trailer).vqihjl;
				byte[] bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 63619));
				grgxar.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				mumecj dic2 = new mumecj();
				dic2.tbnhce(mumedg.jmemnq, root);
				dic2.xvvnyn(null, grgxar);
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 58078));
				grgxar.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				grgxar.Dispose();
			}
		}

		public string pjtjoh
		{
			get
			{
				return fileName;
			}
			set
			{
				fileName = value;
			}
		}
		
		public bool pckiap(string field, mumebn value)
		{
			return pckiam(field, value);
		}
		
		public bool pckiaq(string field, string value)
		{
			return pckiam(field, new mumedg(value));
		}
		
		
		public bool pckiar(string field, string value)
		{
			return pckiam(field, new mumeer(value, mumfwt.eyypbu("", 58220)));
		}

		public void pckias(mumeao reader)
		{
			// When an entry has both values, the second pckiam call overwrites the first at the
			// same leaf.
			foreach (System.Collections.DictionaryEntry entr in reader.ykjdpn) {
				string name = (string) entr.Key;
				mumecj obj = (mumecj) entr.Value;
				mumedl v = obj.tbnhbn(mumedg.jmemse);
				if (v != null)
					pckiam(name, v);
				mumedl v2 = obj.tbnhbn(mumedg.jmelvw);
				if (v2 != null)
					pckiam(name, v2);
			}
		}
		
		public void pckiat(mumeeb reader)
		{
			pckiau(reader.jgrmmn);
		}

		public void pckiau(mumdzl form)
		{
			foreach (System.Collections.DictionaryEntry entr in form.nnvwdq) {
				string name = (string) entr.Key;
				mumdzl.qlpdgv annot = (mumdzl.qlpdgv) entr.Value;
				// Only the first widget is read; entries with no value, no second value, or a
				// second value equal to mumedg.jmemoi are skipped.
				mumecj widget = annot.rrrixp(mumfwq.eyypbk(0));
				mumedl v = mumeeb.vgcsxb(widget.tbnhbn(mumedg.jmemse));
				if (v == null)
					continue;
				mumedl v2 = mumeeb.vgcsxb(widget.tbnhbn(mumedg.jmemeo));
				if (v2 == null)
					continue;
				else if (mumedg.jmemoi.Equals(v2))
					continue;
				else
					pckiam(name, v);
			}
		}

		/// <summary>
		/// Builds a new writer per call; the stream is disposed when this returns.
		/// </summary>
		public void pckiav(System.IO.Stream stream)
		{
			frrfah stp = new frrfah(stream, this);
			stp.skwboe();
		}
	}
}
