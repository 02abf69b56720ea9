/*
 * Records, under a name, the string form of references built against the document. Application
 * references come from vswoqi, appearance references from vswoqk objects registered through
 * document.hlsdoo().gyjudx, and extra values from vsworr. The lookup methods return a fixed
 * fallback string for a missing name, except dlgdgc, which returns null. Setters overwrite
 * existing names.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	sealed class
		vswoqr
	{
		private vswomw source;

		private readonly Hashtable appReferences;

		private readonly Hashtable appearanceReferences;

		private readonly Hashtable stateNames;

		private readonly Hashtable extraValues;

		private readonly vswosj document;

		public vswoqr(vswosj document, vswomw source)
		{
			this.document = document;
			stateNames = new Hashtable();
			appearanceReferences = new Hashtable();
			extraValues = new Hashtable();
			appReferences = new Hashtable();
			this.source = source;
		}

		public void dlgdfu(string appName, vswomr app)
		{
			vswoqi a = new vswoqi(document, app);
			appReferences[appName] = a.jruwbv().ToString();
		}

		public bool dlgdfw(string appName, string content, int subtype)
		{
			vswoqk a = new vswoqk(content);
			// A negative subtype, such as -1, leaves the vswoqk subtype unset.
			if (subtype >= 0) {
				a.bebnnn(subtype);
			}
			// yabpkj runs before registration, so the stored reference is for the fully set-up
			// object.
			a.yabpkj(document);
			appearanceReferences[appName] = document.hlsdoo().gyjudx(a).ToString();
			// Always returns true; no failure case is reported.
			return true;
		}

		public bool dlgdfx(string appName, string content, string stateName, int subtype)
		{
			vswoqk a = new vswoqk(content);
			if (subtype >= 0) {
				a.bebnnn(subtype);
			}
			// Null and empty state names are both skipped.
			if (!string.IsNullOrEmpty(stateName)) {
				a.ssqkhx(stateName);
			}
			a.yabpkj(document);
			appearanceReferences[appName] = document.hlsdoo().gyjudx(a).ToString();
			return true;
		}

		public void dlgdfy(string name, string value)
		{
			stateNames[name] = value;
		}

		public bool dlgdfz(string name, vswonw value)
		{
			vsworr entry = new vsworr(document, value);
			entry.yabpkj(document);
			// The string form of qirpom() is stored after yabpkj has run on the entry.
			extraValues[name] = entry.qirpom().ToString();
			return true;
		}

		public string dlgdga(string appName)
		{
			if (appReferences.ContainsKey(appName)) {
				return (string)appReferences[appName];
			}
			return "" + '\u2c5b' + '.';
		}

		public string dlgdgb(string appName)
		{
			if (appearanceReferences.ContainsKey(appName)) {
				return (string)appearanceReferences[appName];
			}
			return "" + '\u6fe5' + '\u2263';
		}

		public string dlgdgc(string name)
		{
			if (stateNames.ContainsKey(name)) {
				return (string)stateNames[name];
			}
			return null;
		}

		public string dlgdgd(string name)
		{
			if (extraValues.ContainsKey(name)) {
				return (string)extraValues[name];
			}
			return "" + '\uefad' + '\u874c';
		}
	}
}
