/*
 * Keeps four key-to-string tables for one document: font references, object numbers, names and
 * other references. Register and Add methods build an object from their input against the document
 * and store its resulting identifier as text, replacing any earlier value under that key. Get
 * methods read the values back and return a fixed fallback (null for names) when the key is
 * absent.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class DocumentResources
	{
		private xmuxmz owner;

		private readonly Hashtable fontReferences;

		private readonly Hashtable objectReferences;

		private readonly Hashtable names;

		private readonly Hashtable otherReferences;

		private readonly xmuxsm document;

		public DocumentResources(xmuxsm document, xmuxmz owner)
		{
			this.document = document;
			names = new Hashtable();
			objectReferences = new Hashtable();
			otherReferences = new Hashtable();
			this.owner = owner;
			fontReferences = new Hashtable();
		}

		public void RegisterFont(string key, xmuxmu font)
		{
			// The font is wrapped together with the document, and the text form of teakuz() is
			// what gets stored.
			string text = new xmuxql(document, font).teakuz().ToString();
			fontReferences[key] = text;
		}

		public bool RegisterObject(string key, string content)
		{
			xmuxqn xmuxqn2 = new xmuxqn(content);
			xmuxqn2.toevwp(document);
			Hashtable hashtable = objectReferences;
			string entryKey = key;
			// toevwp runs first, and then lynhiu on the document's ykidnv() yields the integer
			// stored for the key.
			int value = document.ykidnv().lynhiu(xmuxqn2);
			hashtable[entryKey] = value.ToString();
			return true;
		}

		public bool RegisterObject(string key, string content, int size)
		{
			xmuxqn xmuxqn2 = new xmuxqn(content);
			// A negative size, such as -1, skips tnmeqi, so the object is built from content
			// alone.
			if (size >= 0)
			{
				xmuxqn2.tnmeqi(size);
			}
			xmuxqn2.toevwp(document);
			objectReferences[key] = document.ykidnv().lynhiu(xmuxqn2).ToString();
			return true;
		}

		public bool RegisterObject(string key, string content, string extra, int size)
		{
			xmuxqn xmuxqn2 = new xmuxqn(content);
			if (size >= 0)
			{
				xmuxqn2.tnmeqi(size);
			}
			// A null or empty extra is skipped, and this overload then acts like the sized one.
			if (!string.IsNullOrEmpty(extra))
			{
				xmuxqn2.tnmeqm(extra);
			}
			xmuxqn2.toevwp(document);
			objectReferences[key] = document.ykidnv().lynhiu(xmuxqn2).ToString();
			return true;
		}

		public void SetName(string key, string value)
		{
			names[key] = value;
		}

		public bool AddObject(string key, xmuxnz source)
		{
			xmuxru entry = new xmuxru(document, source);
			entry.toevwp(document);
			otherReferences[key] = entry.stojuh().ToString();
			return true;
		}

		public string GetFontReference(string key)
		{
			if (fontReferences.ContainsKey(key))
			{
				return (string)fontReferences[key];
			}
			// Unknown keys give "/F1" rather than null.
			return "/F1";
		}

		public string GetObjectReference(string key)
		{
			if (objectReferences.ContainsKey(key))
			{
				return (string)objectReferences[key];
			}
			return "/FontDescriptor";
		}

		public string GetName(string key)
		{
			if (names.ContainsKey(key))
			{
				return (string)names[key];
			}
			return null;
		}

		public string GetOtherReference(string key)
		{
			if (otherReferences.ContainsKey(key))
			{
				return (string)otherReferences[key];
			}
			return "/Resources";
		}
	}
}
