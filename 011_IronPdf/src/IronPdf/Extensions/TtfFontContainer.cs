/*
 * Keeps a table of a font's entries, each made of consecutive parts whose lengths sit in one flat
 * list. Init turns those lengths into running offsets, which GetOffset adds to baseOffset to place
 * a part. ReadEntry gathers an entry's part lengths and passes them, with the first part's start,
 * to wwblxg.tbftbc. Lookups by key go through entryIndexes and are checked against entryKeys.
 */
using System;
using System.IO;
using System.Collections.Generic;
using IronPdf;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Container of Ttf font file.
	/// </summary>
	internal partial class TtfFontContainer{
		#region object

		readonly IronPdf.Extensions.wwblxz font;
		internal byte flag1;
		internal byte flag2;
		/// <summary>
		/// An entry's parts take ptfndq.Count consecutive slots here, starting at its ptfndr.
		/// </summary>
		internal List<Int64>lengths = new List<long>();
		internal List<uint?>codes = new List<uint?>();
		internal List<wwbmco>entries = new List<wwbmco>();
		internal List<wwbmcn>records = new List<wwbmcn>();
		/// <summary>
		/// Running sums of lengths, rebuilt by InitializeOffsets, so offsets[i] is where part i
		/// starts relative to baseOffset.
		/// </summary>
		internal List<Int64>offsets = new List<long>();
		internal List<int>entryKeys = new List<int>();
		/// <summary>
		/// Indexed by key, giving an entry index or -1 when the key has no entry.
		/// </summary>
		internal List<int>entryIndexes = new List<int>();
		internal Int64 length;
		internal Int64 baseOffset = new long();
		internal List<int>indexes;

		/// <summary>
		/// containerClass.
		/// </summary>
		public TtfFontContainer(IronPdf.Extensions.wwblxz font){
			this.font = font;
		}

		internal IronPdf.Extensions.wwblxz Font{
			get{
				return font;
			}
		}

		#endregion
		#region Clear

		/// <summary>
		/// clear.
		/// </summary>
		internal void Clear(){
			lengths.Clear();
			codes.Clear();
			entries.Clear();
			records.Clear();
			offsets.Clear();
			entryKeys.Clear();
			entryIndexes.Clear();
			// Clear leaves indexes null, which IsEmpty treats as empty until indexes is set again.
			indexes = null;
		}

		#endregion
		#region is Empty

		/// <summary>
		/// isEmpty.
		/// </summary>
		internal bool IsEmpty(){return (lengths.Count == 0 && codes.Count == 0 && entries.Count == 0 && (indexes == null || indexes.Count == 0) && records.Count == 0);}

		#endregion
		#region Initialize

		/// <summary>
		/// initialize.
		/// </summary>
		void InitializeOffsets(){
			// Example: lengths 10, 20, 5 give offsets 0, 10, 30.
			long offset = 0;
			offsets.Clear();
			for(int i = 0; i < lengths.Count; i++){
				offsets.Add(offset);
				offset += lengths[i];
			
			}
		}
		/// <summary>
		/// init.
		/// </summary>
		public void Init(){
			// Offsets must exist before GetOffset or ReadEntry; with offsets empty, their indexing
			// throws out of range.
			InitializeOffsets();
			jktkqf();
		}
		#endregion

		#region funcs

		internal long GetOffset(wwbmco entry, int part){
			var i = entry.ptfndr + part;
			return this.baseOffset + this.offsets[i];
		}

		internal long GetEntryLength(int entryIndex){
			
			int i = this.entries[entryIndex].ptfndr;
			var entry = this.entries[entryIndex]; 
			long total = 0;
				// Adds the ptfndq.Count lengths from slot ptfndr, e.g. ptfndr 1, two parts,
				// lengths 10, 20, 5 gives 25.
				for (int j = 0; j < entry.ptfndq.Count; j++){
				total += this.lengths[i + j];
			}

			return total;
		}

		internal Stream ReadEntry(Stream source, IronPdf.Extensions.wwbmco entry, IronPdf.Extensions.wwblxz fontFile){

			long start = GetOffset (entry, 0);
			var partLengths = new List<long>();
			for(int i = 0 + entry.ptfndr; i < entry.ptfndq.Count + entry.ptfndr; i++){
				partLengths.Add(this.lengths[i]);
			}
			return wwblxg.tbftbc (source, start, partLengths.ToArray (), entry, fontFile);
		}

		long GetLength(int entryIndex, int part){
			var i = this.entries [entryIndex].ptfndr;
			return this.lengths [i + part];
		}

		/// <summary>
		/// calc entry length by key.
		/// </summary>
		long GetEntryLengthByKey(int key){
			int entryIndex = this.entryIndexes [key];
			if (entryIndex == -1)
				return 0;

			// A stale mapping, where the entry now holds another key, counts as no entry and
			// yields 0.
			if (this.entryKeys [entryIndex] != key)
				return 0;

			return GetEntryLength (entryIndex);
		}

		#endregion
	}
}
