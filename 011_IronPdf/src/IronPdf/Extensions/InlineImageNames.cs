/*
 * Maps short names to full name objects and back for what the namespace calls inline images, using
 * lookup tables that the static constructor fills once before any other member runs. ExpandName
 * turns a short key into a wxexxh. ResolveColorSpace then uses that name, and a separate short
 * key, to build a wxexzb: either the bare name, a prebuilt wxeydw from colorSpaceAbbreviations, or
 * the name paired with wxexxf.prpkuf. GetAbbreviatedName goes the other way. It inspects a
 * wxexzb's fcummt and fcummv and returns a short string, built through GetAbbreviation.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace IronPdf.Extensions
{	
	internal sealed class InlineImageNames
	{
		/// <summary>
		/// Holds the same wxexxf.prpkuf used as the fallback second argument in ResolveColorSpace.
		/// GetAbbreviatedName compares against it so that such a space is treated like one with no
		/// value.
		/// </summary>
		private static readonly wxexvm nullValue;
		/// <summary>
		/// Several keys map to the same value, so more than one short spelling expands to one name.
		/// </summary>
		private static readonly IDictionary nameAbbreviations;
		private static readonly IDictionary colorSpaceAbbreviations;
		/// <summary>
		/// Filled with exactly the twelve values that nameAbbreviations receives from wxexyz.vstrad
		/// onward. Names expanded from those keys therefore take ResolveColorSpace's first branch.
		/// </summary>
		private static readonly wxewhp colorSpaceNames;
		static InlineImageNames()
		{
			nullValue = wxexxf.prpkuf;
			nameAbbreviations = wxewfp.gfyasr();
			colorSpaceAbbreviations = wxewfp.gfyasr();
			colorSpaceNames = new wxewho();

			nameAbbreviations.Add(wxfbbi.ohecxb("", 57582), wxeydr.ootuup);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 58893), wxeydr.ootuup);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 57935), wxeydr.ootuur);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 63135), wxeydr.ootuur);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 61217), wxeydr.ootuus);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 61755), wxeydr.ootuus);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 62437), wxeydr.ootuvb);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 63049), wxeydr.ootuvb);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 58480), wxeydr.ootuuy);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 62754), wxeydr.ootuuy);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 60249), wxeydr.ootuuz);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 62255), wxeydr.ootuuz);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 59794), wxeydr.ootuva);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 61893), wxeydr.ootuva);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 59717), wxeydr.ootuux);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 60367), wxeydr.ootuux);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 57832), wxeydr.ootuux);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 62081), wxeydr.ootuux);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 61395), wxeydr.ootuux);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 60641), wxeyco.ncisgm);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 61546), wxeyco.ncisgm);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 63578), wxeyco.ncisgn);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 62128), wxeyco.ncisgn);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 60553), wxeyco.ncisgo);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 58559), wxeyco.ncisgo);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 63172), wxexyz.vstrad);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 58861), wxexyz.vstrad);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 62895), wxeyev.tgophv);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 57673), wxeyev.tgophw);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 62512), wxeyev.tgophx);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 57935), wxeyev.tgophy);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 61775), wxexyz.vstqyp);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 58357), wxexyz.vstqyp);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 58274), wxexyz.vstqyu);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 59764), wxexyz.vstqyv);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 57684), wxexyz.vstqyw);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 59258), wxexyz.vstqyx);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 59617), wxeyhk.aboani);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 60147), wxeyhk.aboani);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 59761), wxeyhk.aboanj);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 62233), wxeyhk.aboanj);
			nameAbbreviations.Add(wxfbbi.ohecxb("", 57543), wxeyhk.aboanj);

			colorSpaceNames.ximoan(wxexyz.vstqyp);
			colorSpaceNames.ximoan(wxexyz.vstqyu);
			colorSpaceNames.ximoan(wxexyz.vstqyv);
			colorSpaceNames.ximoan(wxexyz.vstqyw);
			colorSpaceNames.ximoan(wxexyz.vstqyx);
			colorSpaceNames.ximoan(wxexyz.vstrad);
			colorSpaceNames.ximoan(wxeyev.tgophv);
			colorSpaceNames.ximoan(wxeyev.tgophw);
			colorSpaceNames.ximoan(wxeyev.tgophx);
			colorSpaceNames.ximoan(wxeyev.tgophy);
			colorSpaceNames.ximoan(wxeyhk.aboani);
			colorSpaceNames.ximoan(wxeyhk.aboanj);

			// The five keys used here are the same five that nameAbbreviations maps to
			// wxeydr.ootuux. Each base name built here is one that GetAbbreviation has a case for.
			wxexzb firstSpace = new wxexzb(wxeyeb.rrmyfr, wxexxf.prpkuf);
			colorSpaceAbbreviations.Add(wxfbbi.ohecxb("", 59717), CreateColorSpace(firstSpace, wxfbbf.ohecwr(49)));
			wxexzb secondSpace = new wxexzb(wxeyev.tgopgl, wxexxf.prpkuf);
			colorSpaceAbbreviations.Add(wxfbbi.ohecxb("", 60367), CreateColorSpace(secondSpace, wxfbbf.ohecwr(86)));
			wxexzb thirdSpace = new wxexzb(wxeyev.tgopgi, wxexxf.prpkuf);
			colorSpaceAbbreviations.Add(wxfbbi.ohecxb("", 57832), CreateColorSpace(thirdSpace, wxfbbf.ohecwr(38)));
			wxexzb fourthSpace = new wxexzb(wxeyev.tgopgj, wxexxf.prpkuf);
			colorSpaceAbbreviations.Add(wxfbbi.ohecxb("", 62081), CreateColorSpace(fourthSpace, wxfbbf.ohecwr(98)));
			wxexzb fifthSpace = new wxexzb(wxeyev.tgopgk, wxexxf.prpkuf);
			colorSpaceAbbreviations.Add(wxfbbi.ohecxb("", 61395), CreateColorSpace(fifthSpace, wxfbbf.ohecwr(60)));
		}
		/// <summary>
		/// Tests the known names one at a time and returns a fixed string on the first match. Any
		/// other name falls back to its own juijsn text, so an unlisted name still yields a result.
		/// </summary>
		private static string GetAbbreviation(wxexxh name)
		{
			if (wxeydr.ootuvw.Equals(name))
			{
				return wxfbbi.ohecxb("", 58026);
			}
			if (wxeyeb.rrmyfr.Equals(name))
			{
				return wxfbbi.ohecxb("", 61311);
			}
			if (wxeyev.tgopgl.Equals(name))
			{
				return wxfbbi.ohecxb("", 62771);
			}
			if (wxeyev.tgopgi.Equals(name))
			{
				return wxfbbi.ohecxb("", 59237);
			}
			if (wxeyev.tgopgj.Equals(name))
			{
				return wxfbbi.ohecxb("", 60778);
			}
			if (wxeyev.tgopgk.Equals(name))
			{
				return wxfbbi.ohecxb("", 58357);
			}
			if (wxeyco.ncisgj.Equals(name))
			{
				return wxfbbi.ohecxb("", 57609);
			}
			if (wxeyco.ncisgi.Equals(name))
			{
				return wxfbbi.ohecxb("", 62777);
			}
			if (wxeyco.ncisgk.Equals(name))
			{
				return wxfbbi.ohecxb("", 63666);
			}
			if (wxeyhk.aboanc.Equals(name))
			{
				return wxfbbi.ohecxb("", 62406);
			}
			return name.juijsn;
		}
		internal static string GetAbbreviatedName(wxexzb colorSpace)
		{
			// A null fcummv and one equal to nullValue both take the plain-name path, so callers
			// need not tell the two apart.
			wxexvi value = colorSpace.fcummv;
			if (value == null || nullValue.Equals(value))
			{
				return colorSpace.fcummt.juijsn;
			}
			// For ootuux, fcummv is converted with wxeydw.henljb. The abbreviation comes from its
			// hwfcqv's fcummt, and a fixed suffix is appended.
			if (colorSpace.fcummt.Equals(wxeydr.ootuux))
			{
				return GetAbbreviation(wxeydw.henljb(value).hwfcqv.fcummt) + wxfbbi.ohecxb("", 62912);
			}
			// For vstqyt, element wxfbbf.ohecwr(0) of the wxexvr.cktowk view of fcummv is cast to
			// wxexxh and abbreviated, then a different suffix is appended.
			if (colorSpace.fcummt.Equals(wxexyz.vstqyt))
			{
				return GetAbbreviation((wxexxh)(object)wxexvr.cktowk(value)[wxfbbf.ohecwr(0)]) + wxfbbi.ohecxb("", 62595);
			}
			return colorSpace.fcummt.juijsn;
		}
		/// <summary>
		/// Wraps baseSpace twice: once directly and once inside a new wxexzb headed by
		/// wxeydr.ootuuv. It adds maxIndex and wxfbbf.ohecwr(1) as wxexxe values.
		/// </summary>
		private static wxeydw CreateColorSpace(wxexzb baseSpace, int maxIndex)
		{
			return new wxeydw(baseSpace, new wxexzb(wxeydr.ootuuv, baseSpace), new wxexxe(maxIndex), new wxexxe(wxfbbf.ohecwr(1)));
		}
		internal static wxexxh ExpandName(string name)
		{
			// The input is passed through wxewfp.gfyasv before lookup. On a miss, the processed
			// string, not the caller's original, becomes the new wxexxh.
			name = wxewfp.gfyasv(name);
			if (nameAbbreviations.Contains(name))
			{
				return (wxexxh)nameAbbreviations[name];
			}
			return new wxexxh(name);
		}
		internal static wxexzb ResolveColorSpace(wxexxh name, string abbreviation)
		{
			// A listed name ignores the abbreviation entirely and yields a wxexzb holding only the
			// name.
			if (colorSpaceNames.ximoaq(name))
			{
				return new wxexzb(name);
			}
			// Only reached for unlisted names. A key found in colorSpaceAbbreviations pairs the
			// name with its prebuilt wxeydw. Otherwise the name is paired with prpkuf, which
			// GetAbbreviatedName later treats as having no value.
			abbreviation = wxewfp.gfyasv(abbreviation);
			if (colorSpaceAbbreviations.Contains(abbreviation))
			{
				return new wxexzb(name, (wxexvi)colorSpaceAbbreviations[abbreviation]);
			}
			return new wxexzb(name, wxexxf.prpkuf);
		}
		internal static IEnumerable GetAbbreviations()
		{
			// Exposes only the keys of nameAbbreviations, wrapped in wxewhn. The separate
			// colorSpaceAbbreviations keys are not included.
			return new wxewhn(nameAbbreviations.Keys);
		}
	}
}
