/*
 * Records, per key, strings made for images and fonts registered against a document, along with
 * plain string values, and answers lookups by key. Registration builds a resource object, ties it
 * to the document, and stores a string form of the result. That string overwrites any earlier
 * value under the same key.
 */
namespace IronPdf.Extensions {
	using System.Collections;
	internal sealed class ywnhqt {
		private ywnhmy source;
		private readonly Hashtable imageRefs;
		private readonly Hashtable fontRefs;
		private readonly Hashtable stringValues;
		private readonly Hashtable namedRefs;
		private readonly ywnhsl document;
		public ywnhqt(ywnhsl document, ywnhmy source) {
			this.document = document;
			fontRefs = new Hashtable();
			stringValues = new Hashtable();
			namedRefs = new Hashtable();
			this.source = source;
			imageRefs = new Hashtable();
		}
		public void erfruu(string key, ywnhmt value) {
			ywnhqk image = new ywnhqk(document, value);
			// Only the string form of vcpwvs() is kept, not the ywnhqk object.
			imageRefs[key] = image.vcpwvs().ToString();
		}
		public bool erfruw(string key, string name, int option) {
			ywnhqm font = new ywnhqm(name);
			// The option is applied only when it passes this comparison, so values below llstbb(0)
			// leave the font as created.
			if (option >= ywnjqh.llstbb(0)) {
				font.gttnvd(option);
			}
			font.ykbweb(document);
			// The stored string comes from the document's bmtqbj() table after ykbweb has bound
			// the font to the document.
			fontRefs[key] = document.bmtqbj().bnnfcw(font).ToString();
			// Both font methods return the same expression on every path, whatever the input.
			return ywnjqh.llstbb(1) != 0;
		}
		public bool erfrux(string key, string name, string extra, int option) {
			ywnhqm font = new ywnhqm(name);
			if (option >= ywnjqh.llstbb(0)) {
				font.gttnvd(option);
			}
			// Null or empty extra text is skipped, which makes this call match erfruw for that
			// input.
			if (!string.IsNullOrEmpty(extra)) {
				font.srhkyn(extra);
			}
			font.ykbweb(document);
			fontRefs[key] = document.bmtqbj().bnnfcw(font).ToString();
			return ywnjqh.llstbb(1) != 0;
		}
		public void erfruy(string key, string value) {
			stringValues[key] = value;
		}
		public bool erfruz(string key, ywnhny value) {
			new ywnhrt(document, value).ykbweb(document);
			return ywnjqh.llstbb(1) != 0;
		}
		public string erfrva(string key) {
			if (imageRefs.ContainsKey(key)) {
				return (string)imageRefs[key];
			}
			// A missing image, font or named key falls back to a fixed string, while erfrvc
			// returns null for a missing key.
			return ywnjqk.llstbl("Zk}iZkSk\x00\xdb", 59580);
		}
		public string erfrvb(string key) {
			if (fontRefs.ContainsKey(key)) {
				return (string)fontRefs[key];
			}
			return ywnjqk.llstbl("Zk}iZkSk\x00\xc3", 59366);
		}
		public string erfrvc(string key) {
			if (stringValues.ContainsKey(key)) {
				return (string)stringValues[key];
			}
			return null;
		}
		public string erfrvd(string key) {
			if (namedRefs.ContainsKey(key)) {
				return (string)namedRefs[key];
			}
			return ywnjqk.llstbl("Zk}iZkSk\x00\xc7", 59949);
		}
	}
}
