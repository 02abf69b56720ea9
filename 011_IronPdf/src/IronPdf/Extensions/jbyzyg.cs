/*
 * Keeps a case-insensitive map from names to jbyzvj.fncdft references. Each reference's atftom
 * either yields its jbyzvj or converts to false once the document is gone. A name lookup rebuilds
 * a missing document through jbyzxv.guordn and registers it again; removal also prunes every dead
 * entry, and thqrkb returns a snapshot of the live documents.
 */
using System;
using System.Collections.Generic;
namespace IronPdf.Extensions;

internal sealed class jbyzyg
{
	private readonly Dictionary<string, jbyzvj.fncdft> entries;

	public jbyzyg()
	{
		entries = new Dictionary<string, jbyzvj.fncdft>(StringComparer.OrdinalIgnoreCase);
	}

	public void urryhg(string name, jbyzvj document)
	{
		// Add throws if the name is already present, with case ignored.
		entries.Add(name, document.jskdky);
	}

	public void urryhg(jbyzvj.fncdft reference)
	{
		if (reference.atftom)
		{
			foreach (string key in entries.Keys)
			{
				if (entries[key] == reference)
				{
					entries.Remove(key);
					break;
				}
			}
		}
		bool removed = true;
		// After each removal the pass starts over, so enumeration never continues over a
		// dictionary it has just changed; the loop stops once a whole pass removes nothing.
		while (removed)
		{
			removed = false;
			foreach (string key in entries.Keys)
			{
				if (!entries[key].atftom)
				{
					entries.Remove(key);
					removed = true;
					break;
				}
			}
		}
	}

	public jbyzvj urryhg(string name)
	{
		jbyzvj document = null;
		jbyzvj.fncdft reference;
		if (entries.TryGetValue(name, out reference))
		{
			document = reference.atftom;
			if (document == null)
			{
				// The dead entry is dropped first so that the Add below does not hit a duplicate
				// key.
				yvq(name);
			}
		}
		if (document == null)
		{
			document = jbyzxv.guordn(name, jbyzxm.mixsyj, neqtli: true);
			entries.Add(name, document.jskdky);
		}
		return document;
	}

	public void yvq(string name)
	{
		entries.Remove(name);
	}

	public jbyzvj[] thqrkb
	{
		get
		{
			List<jbyzvj> documents = new List<jbyzvj>();
			foreach (jbyzvj.fncdft reference in entries.Values)
			{
				if (reference.atftom)
				{
					documents.Add(reference.atftom);
				}
			}
			return documents.ToArray();
		}
	}
}
