/*
 * Serializes an ordered list of curajw entries without duplicates, plus PdfEntryMarkerObject
 * markers, into a stream. AddEntry and RemoveEntry maintain the entries list. ysfxyr then writes
 * two blocks, each opened with depync and closed with depymz. The first block holds headerBytes,
 * each marker, then each entry's own output. The second holds descriptorBytes and one fixed-layout
 * record per entry, in the same order as the first block.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	sealed class PdfEntryListObject : curahw, curahu, curaht, curafw
	{
		private static readonly byte[] entryValueKey = curafd.luifaj("xKXNQAf_$8y+H+|n8x8x>");
		private static readonly byte[] entryZeroKey = curafd.luifaj("0*?Rp_\'h+Ns$.2*?Rq_\'i+Ks14.\'I*?Cs+\'D*?Ek+Ks\"1.Ms+.Gs+DBk.Ms+.Ek+2,Ms|.Gs}DB*{+.Gs}DB*{+.Es{/,Fs{DB*{+.Hs{/D+|");
		private static readonly byte[] headerBytes = curafd.luifaj("XKXNP+S8x8S8x");
		private static readonly byte[] descriptorBytes = curafd.luifaj("~4-0=3-8>2>2-84.2(-0:6.Ks]Ks1.\n\n6(\'+86\' 40,17++,-8 30+2)-,4*- 6\"2(,\'6 30.6)2/,+2(:6 65-4+)2/,+2(:8 57,2(/-28, 5+\'(-4:-2(6., :.,(-6+.)(),\'6 :0-,.-2(6'6 :.,(-6+.)(),\'8 :)++1*-+(6/(++-2(6/ :0-,.-2(6!( :!)-,( :.)2++++(24\' :)++1\'- :15+(6 :(//9/6 :+.-)!-5 :&2(-(8 :5-.6 :!)-4( 9(2(+ ,2/)( ,2/)*4 ,2/)*2 59//-,9(.*4)16 59//-,9(.*2)16 58,5()6.:5+ 58,5()6.95+ 58,5()6.75+ 58,5()6.;5+ 58,5()6.-,* 58,5()(6.:5+ 58,5()(6.!$( 58,5()(6.)2,*/4 58,5()(6.)2,*/' 58,5()(6.)2,*/ 58,5()(6.)2,*/+ 58,5()(6.)2,'3/5+");

		private readonly ArrayList entries = new ArrayList();
		private readonly ArrayList markers = new ArrayList();

		public PdfEntryListObject(curako owner)
			: base(owner)
		{
		}

		/// <summary>
		/// An entry that is not in the list is ignored. Removing an entry shifts later entries
		/// down, so the positions AddEntry returned for them drop by one.
		/// </summary>
		public void RemoveEntry(curajw entry)
		{
			int index = entries.IndexOf(entry);
			if (index >= 0)
			{
				entries.RemoveAt(index);
			}
		}

		/// <summary>
		/// Returns the entry's 1-based position, and a duplicate is not added again. Adding A, then
		/// B, then A again returns 1, 2, 1.
		/// </summary>
		public int AddEntry(curajw entry)
		{
			if (!entries.Contains(entry))
			{
				entries.Add(entry);
				return entries.Count;
			}
			return entries.IndexOf(entry) + 1;
		}

		public override void ysfxyq(Stream stream)
		{
		}

		public void ysfxyr(Stream stream)
		{
			int num = 0;
			stream.Write(curahw.depync, 0, curahw.depync.Length);
			stream.Write(headerBytes, 0, headerBytes.Length);
			depynd.dcxpkr(stream);
			for (; num < markers.Count; num++)
			{
				((PdfEntryMarkerObject)markers[num]).ysfxyr(stream);
				depynd.dcxpkr(stream);
			}
			for (int i = 0; i < entries.Count; i++)
			{
				curajw entry = (curajw)entries[i];
				// Each entry receives a value from depynd.dcxpkp() before it writes itself.
				entry.teaghj(depynd.dcxpkp());
				entry.ysfxyr(stream);
				depynd.dcxpkr(stream);
			}
			stream.Write(curahw.depymz, 0, curahw.depymz.Length);
			depynd.dcxpkr(stream);
			stream.Write(curahw.depync, 0, curahw.depync.Length);
			stream.Write(descriptorBytes, 0, descriptorBytes.Length);
			depynd.dcxpkr(stream);
			// num still holds the count left by the marker loop, so it must be reset before it
			// indexes entries.
			num = 0;
			while (num < entries.Count)
			{
				stream.Write(curahw.depync, 0, curahw.depync.Length);
				stream.Write(curajw.depytp, 0, curajw.depytp.Length);
				// Each record is laid out as depytp, the kmjfnn form of teaghc(), entryValueKey,
				// the kmjfnn form of teaghe(), entryZeroKey, the kmjfnn form of 0, then depytr.
				byte[] array = kmjfnn(((curajw)entries[num]).teaghc());
				stream.Write(array, 0, array.Length);
				stream.Write(entryValueKey, 0, entryValueKey.Length);
				array = kmjfnn(((curajw)entries[num]).teaghe());
				stream.Write(array, 0, array.Length);
				stream.Write(entryZeroKey, 0, entryZeroKey.Length);
				array = kmjfnn(0);
				stream.Write(array, 0, array.Length);
				stream.Write(curajw.depytr, 0, curajw.depytr.Length);
				stream.Write(curahw.depymz, 0, curahw.depymz.Length);
				depynd.dcxpkr(stream);
				num++;
			}
			stream.Write(curahw.depymz, 0, curahw.depymz.Length);
			depynd.dcxpkr(stream);
		}
	}
}
