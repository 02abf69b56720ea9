/*
 * Builds values with the shared fvdylk writer and keeps, per name, the string form of each result
 * in one of three tables, while a fourth table holds plain strings stored with no writer involved.
 * Callers add under a name first and then read it back with the matching getter. Adding again
 * under the same name replaces the earlier entry. Unknown names fall back to a string from
 * fvedlo.igfdbp, except in GetPlainValue, which returns null.
 */
using System.Collections;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
	internal sealed class NamedResourceWriter
	{
		private fvdyfx source;

		private readonly Hashtable objectReferences;

		private readonly Hashtable encodedReferences;

		private readonly Hashtable plainValues;

		private readonly Hashtable extraValues;

		private readonly fvdylk writer;
	
		public NamedResourceWriter(fvdylk documentWriter, fvdyfx resourceSource)
		{
			writer = documentWriter;
			plainValues = new Hashtable();
			objectReferences = new Hashtable();
			extraValues = new Hashtable();
			encodedReferences = new Hashtable();
			source = resourceSource;
		}
	
		public void AddObject(string name, fvdyfs value)
		{
			fvdyjj val = new fvdyjj(writer, value);
			objectReferences[name] = val.yprnws().ToString();
		}
	
		public bool AddEncoded(string name, string data, int level)
		{
			fvdyjl val = new fvdyjl(data);
			// neobtu runs only when level reaches the value from fvedlp.igfdbs(0); below that, the
			// level is ignored.
			if (level >= fvedlp.igfdbs(0))
			{
				val.neobtu(level);
			}
			val.yprnwx(writer);
			// The name maps to the string form of what writer.neyfco().omukeh returns for the
			// value once yprnwx has written it.
			encodedReferences[name] = writer.neyfco().omukeh(val).ToString();
			return fvedlp.igfdbs(1) != 0;
		}
	
		public bool AddEncodedWithOption(string name, string data, string option, int level)
		{
			fvdyjl val = new fvdyjl(data);
			if (level >= fvedlp.igfdbs(0))
			{
				val.neobtu(level);
			}
			// A null or empty option leaves neobty uncalled.
			if (!string.IsNullOrEmpty(option))
			{
				val.neobty(option);
			}
			val.yprnwx(writer);
			encodedReferences[name] = writer.neyfco().omukeh(val).ToString();
			return fvedlp.igfdbs(1) != 0;
		}
	
		public void SetPlainValue(string name, string value)
		{
			plainValues[name] = value;
		}
	
		public bool WriteObject(string name, fvdygx value)
		{
			fvdyks entry = new fvdyks(writer, value);
			entry.yprnwx(writer);
			extraValues[name] = entry.xmyjte().ToString();
			return fvedlp.igfdbs(1) != 0;
		}
	
		public string GetObjectReference(string name)
		{
			if (objectReferences.ContainsKey(name))
			{
				return (string)objectReferences[name];
			}
			return fvedlo.igfdbp(483971);
		}
	
		public string GetEncodedReference(string name)
		{
			if (encodedReferences.ContainsKey(name))
			{
				return (string)encodedReferences[name];
			}
			return fvedlo.igfdbp(483969);
		}
	
		public string GetPlainValue(string name)
		{
			if (plainValues.ContainsKey(name))
			{
				return (string)plainValues[name];
			}
			return null;
		}
	
		/// <summary>
		/// Filled by WriteObject.
		/// </summary>
		public string GetExtraValue(string name)
		{
			if (extraValues.ContainsKey(name))
			{
				return (string)extraValues[name];
			}
			return fvedlo.igfdbp(483975);
		}
	}
}
