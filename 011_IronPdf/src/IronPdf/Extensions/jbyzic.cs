/*
 * Writes a keyed collection of jbyzie entries, plus a jbyzid settings block, to a Stream through
 * yuldfs. Callers first register entries, a suffix string and a variant number through the fslfgp
 * overloads. yuldfs then adds its own fixed entries and turns on two flags in the shared settings
 * object, depending on which keys are present. It writes a fixed sequence: header bytes, a size
 * taken from defarr, the settings block, variant text, the entries, an optional suffix section and
 * defarr's own output.
 */
using System;
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
	internal sealed class jbyzic : jbyzft
	{
		public jbyzic(int initial, jbyzid options)
		{
		    baseValue = initial;
		    settings = options;
			// Keyed by each entry's gltwyv() value; storing under an existing key replaces the
			// earlier entry instead of adding a second one.
			entries = new Hashtable();
		}

		public void fslfgp(jbyzie entry)
		{
			// The entry receives defarr before it is stored, so every registered entry has been
			// handed the same defarr object.
			entry.wvljks(defarr);
			// A later entry with the same key silently replaces an earlier one; a null key makes
			// Hashtable throw.
			entries[entry.gltwyv()] = entry;
		}

		/// <summary>
		/// Must not be null, because yuldfs calls Equals on this field; an empty string leaves the
		/// suffix section out.
		/// </summary>
		public void fslfgp(string text)
		{
			suffixText = text;
		}

		/// <summary>
		/// Any int is accepted; values outside 0 to 10 fall to the default branch in yuldfs.
		/// </summary>
		public void fslfgp(int variant)
		{
			variantIndex = variant;
		}

		public override void yuldfs(Stream output)
		{
			// Refreshed on every call, so the written size reflects defarr's state at write time
			// rather than at construction.
			sizeValue = defarr.yfs();
		    // Overwrites any caller entry under the same key, and repeated yuldfs calls replace
		    // this entry rather than duplicate it.
		    entries[jbzaiz.upnwfu("kksafvtrTHBcqthQV", 59973)] = new jbyzie(jbzaiz.upnwfu("kksafvtrTHBcqthQV", 59973), (long)baseValue);
			// The settings getter returns its third flag, the one set through oyufpa(bool).
			if (settings.oyufoy())
			{
				entries[jbzaiz.upnwfu("kksafvtrWbuPebxgreTHByngbhe", 59360)] = new jbyzie(jbzaiz.upnwfu("kksafvtrWbuPebxgreTHByngbhe", 59360), jbzaiw.upnwfu(1) != 0);
			}
			if (defart)
			{
				entries[jbzaiz.upnwfu("kksafvtrPnapryTnzrfTebwrk", 59686)] = new jbyzie(jbzaiz.upnwfu("kksafvtrPnapryTnzrfTebwrk", 59686), jbzaiw.upnwfu(1) != 0);
			}
			// These checks must run before settings.yuldfs below, because that call writes the
			// flags set here; a flag is only switched on here, never off.
			if (entries.ContainsKey(jbzaiz.upnwfu("QngnoreLBOzRwqgebhfrWnpxTrgNijbex", 61476)))
			{
				settings.oyufoy(jbzaiw.upnwfu(1) != 0);
			}
			if (entries.ContainsKey(jbzaiz.upnwfu("QngnoreLBOzRwqgebhfrFbehpcTrgNijbex", 62495)))
			{
				settings.oyufoz(jbzaiw.upnwfu(1) != 0);
			}
			output.Write(jbyzfu.emvoai, jbzaiw.upnwfu(0), jbyzfu.emvoai.Length);
			output.Write(jbyzdb.ybs(jbzaiz.upnwfu("CeboyrzWbuPebxg", 58462)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("CeboyrzWbuPebxg", 58462)).Length);
			output.Write(jbyzdb.ybs(jbzaiz.upnwfu("", 61742)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("", 61742)).Length);
			output.Write(wvljkp(sizeValue), jbzaiw.upnwfu(0), wvljkp(sizeValue).Length);
			settings.yuldfs(output);
			// Cases 2 to 5 share one first string and cases 6 to 9 share another. For example,
			// variant 7 writes the 61937 string and then the 58181 string, which is the same
			// second string that case 3 writes.
			switch (variantIndex)
			{
			case 0:
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr", 61212)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr", 61212)).Length);
				break;
			case 1:
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr1", 60819)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr1", 60819)).Length);
				break;
			case 2:
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr2", 60142)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr2", 60142)).Length);
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("IC=C3", 59071)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("IC=C3", 59071)).Length);
				break;
			case 3:
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr2", 60142)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr2", 60142)).Length);
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("IC=BffvbaPenpu", 58181)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("IC=BffvbaPenpu", 58181)).Length);
				break;
			case 4:
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr2", 60142)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr2", 60142)).Length);
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("IC=JrrxrqGehpgvba", 61222)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("IC=JrrxrqGehpgvba", 61222)).Length);
				break;
			case 5:
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr2", 60142)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr2", 60142)).Length);
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("IC=BFHzcgnyyFgrca", 62628)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("IC=BFHzcgnyyFgrca", 62628)).Length);
				break;
			case 6:
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr3", 61937)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr3", 61937)).Length);
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("IC=C3", 59071)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("IC=C3", 59071)).Length);
				break;
			case 7:
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr3", 61937)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr3", 61937)).Length);
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("IC=BffvbaPenpu", 58181)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("IC=BffvbaPenpu", 58181)).Length);
				break;
			case 8:
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr3", 61937)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr3", 61937)).Length);
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("IC=JrrxrqGehpgvba", 61222)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("IC=JrrxrqGehpgvba", 61222)).Length);
				break;
			case 9:
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr3", 61937)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr3", 61937)).Length);
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("IC=BFHzcgnyyFgrca", 62628)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("IC=BFHzcgnyyFgrca", 62628)).Length);
				break;
			case 10:
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("PP=Pbclbhgrf", 63228)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("PP=Pbclbhgrf", 63228)).Length);
				break;
			// Out-of-range variants such as -1 or 11 write exactly what case 0 writes.
			default:
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr", 61212)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("PP=Chmmyr", 61212)).Length);
				break;
			}
			if (defars)
			{
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("VPr=GnyyArafrag", 58933)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("VPr=GnyyArafrag", 58933)).Length);
			}
			if (defarr.yfp().omdjbh())
			{
				// The cast keeps only the low 8 bits of the converted value, so exactly one byte
				// is written.
				output.WriteByte((byte)jbzaiw.upnwfu(defasg));
			}
			output.Write(jbyzfu.emvoai, jbzaiw.upnwfu(0), jbyzfu.emvoai.Length);
			output.Write(jbyzdb.ybs(jbzaiz.upnwfu("PbclbhgrfVqragvsvpngvba", 60344)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("PbclbhgrfVqragvsvpngvba", 60344)).Length);
			// Hashtable enumeration order is not insertion order, so entries may be written in a
			// different order than they were added.
			foreach (jbyzie entry in entries.Values)
			{
				entry.yuldfs(output);
			}
			// The suffix section is written only for a non-empty suffix, framed by its own leading
			// and trailing byte sequences.
			if (!suffixText.Equals(string.Empty))
			{
				output.Write(jbyzfu.emvoai, jbzaiw.upnwfu(0), jbyzfu.emvoai.Length);
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("\\dsHngg:", 62473)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("\\dsHngg:", 62473)).Length);
				output.Write(jbyzfu.emvoah, jbzaiw.upnwfu(0), jbyzfu.emvoah.Length);
				output.Write(jbyzdb.ybs(suffixText), jbzaiw.upnwfu(0), jbyzdb.ybs(suffixText).Length);
				output.Write(jbyzfu.emvoaf, jbzaiw.upnwfu(0), jbyzfu.emvoaf.Length);
			}
			output.Write(jbyzfu.emvoaf, jbzaiw.upnwfu(0), jbyzfu.emvoaf.Length);
			// defarr's output comes after the entries and the suffix section, and is enclosed by
			// the same closing byte sequence on both sides.
			defarr.kttgsg(output);
			output.Write(jbyzfu.emvoaf, jbzaiw.upnwfu(0), jbyzfu.emvoaf.Length);
		}

		public const int defasb = 19;

		public const int defasc = 14;

		public const int defasd = 13;

		public const int defase = 17;

		public const int defasf = 22;

		/// <summary>
		/// Supplies the argument for the single-byte write near the end of yuldfs.
		/// </summary>
		public const int defasg = 16;

		public const int defash = 4;

		public const int defasi = 23;

		public const int defasj = 3;

		public const int defask = 0;

		public const int defasl = 9;

		public const int defasm = 15;

		public const int defasn = 20;

		public const int defaso = 10;

		public const int defasp = 7;

		public const int defasq = 75;

		public const int defasr = 1;

		public const int defass = 2;

		public const int defast = 18;

		public const int defasu = 12;

		public const int defasv = 8;

		public const int defasw = 5;

		public const int defasx = 6;

		public const int defasy = 2;

		public const int defasz = 5;

		public const int defata = 3;

		public const int defatb = 0;

		public const int defatc = 4;

		public const int defatd = 10;

		public const int defate = 6;

		public const int defatf = 9;

		public const int defatg = 7;

		public const int defath = 8;

		public const int defati = 1;

		/// <summary>
		/// Holds a value only after yuldfs has run at least once.
		/// </summary>
		private int sizeValue;

		private readonly int baseValue;

		private int variantIndex;

		private string suffixText = string.Empty;

		private readonly jbyzid settings;

		private readonly Hashtable entries;
	}
}
