/*
 * Maps caller keys to identifiers that the document assigns when objects and styles are registered
 * with it, and also stores plain string values. Each register method builds a document object,
 * hands it to the document and stores the resulting id as text under the key, replacing any
 * earlier id. The getters fall back to fixed strings for unknown keys, except GetValue, which
 * returns null.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class ResourceIdRegistry
	{
		private mumdth source;

		private readonly Hashtable objectIds;

		private readonly Hashtable styleIds;

		private readonly Hashtable values;

		private readonly Hashtable extraValues;

		private readonly mumdyu document;

		public ResourceIdRegistry(mumdyu document, mumdth source)
		{
			this.document = document;
			this.source = source;
			objectIds = new Hashtable();
			styleIds = new Hashtable();
			values = new Hashtable();
			extraValues = new Hashtable();
		}

		public void RegisterObject(string key, mumdtc value)
		{
			mumdwt mumdwt2 = new mumdwt(document, value);
			objectIds[key] = mumdwt2.bbpvdz().ToString();
		}

		public bool RegisterStyle(string key, string name, int level)
		{
			mumdwv mumdwv2 = new mumdwv(name);
			// A negative level leaves the style's level unset.
			if (level >= mumfwq.eyypbk(0))
			{
				mumdwv2.prpghb(level);
			}
			mumdwv2.vjbnon(document);
			// The stored id is the text form of what the document's lysxml().oymcwy returns for
			// the new style.
			styleIds[key] = document.lysxml().oymcwy(mumdwv2).ToString();
			return mumfwq.eyypbk(1) != 0;
		}

		public bool RegisterStyle(string key, string name, string extra, int level)
		{
			mumdwv mumdwv2 = new mumdwv(name);
			if (level >= mumfwq.eyypbk(0))
			{
				mumdwv2.prpghb(level);
			}
			// Null or empty extra text is not applied to the style.
			if (!string.IsNullOrEmpty(extra))
			{
				mumdwv2.prpghf(extra);
			}
			mumdwv2.vjbnon(document);
			styleIds[key] = document.lysxml().oymcwy(mumdwv2).ToString();
			return mumfwq.eyypbk(1) != 0;
		}

		public void SetValue(string key, string value)
		{
			values[key] = value;
		}

		public bool RegisterEntry(string key, mumduh entry)
		{
			mumdyc mumdyc2 = new mumdyc(document, entry);
			mumdyc2.vjbnon(document);
			return mumfwq.eyypbk(1) != 0;
		}

		public string GetObjectId(string key)
		{
			if (objectIds.ContainsKey(key))
			{
				return (string)objectIds[key];
			}
			return mumfwt.eyypbu("", 58089);
		}

		public string GetStyleId(string key)
		{
			if (styleIds.ContainsKey(key))
			{
				return (string)styleIds[key];
			}
			return mumfwt.eyypbu("", 57393);
		}

		public string GetValue(string key)
		{
			if (values.ContainsKey(key))
			{
				return (string)values[key];
			}
			return null;
		}

		public string GetExtraValue(string key)
		{
			if (extraValues.ContainsKey(key))
			{
				return (string)extraValues[key];
			}
			return mumfwt.eyypbu("", 62973);
		}
	}
}
