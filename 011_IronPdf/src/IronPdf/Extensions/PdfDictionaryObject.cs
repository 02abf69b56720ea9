/*
 * Holds xmuxqp entries keyed by their gxafbq() value and writes them to a stream between "<<" and
 * ">>" markers. Each added entry is a copy of a template and gets the next sequential number. Four
 * default templates are added on the first GetEntry call, each only if its key is not already
 * present.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class PdfDictionaryObject : xmuxpu, xmuxps, xmuxpr, xmuxnu
	{
		private bool defaultsAdded;

		private readonly Hashtable entries;

		private int nextNumber;

		public PdfDictionaryObject(xmuxsm document)
			: base(document)
		{
			entries = new Hashtable();
		}

		private void AddDefaultEntries()
		{
			defaultsAdded = true;
			if (!entries.ContainsKey(xmuxqp.lbkucy.gxafbq()))
			{
				AddEntry(xmuxqp.lbkucy);
			}
			if (!entries.ContainsKey(xmuxqp.lbkucv.gxafbq()))
			{
				AddEntry(xmuxqp.lbkucv);
			}
			if (!entries.ContainsKey(xmuxqp.lbkucw.gxafbq()))
			{
				AddEntry(xmuxqp.lbkucw);
			}
			if (!entries.ContainsKey(xmuxqp.lbkucx.gxafbq()))
			{
				AddEntry(xmuxqp.lbkucx);
			}
		}

		public xmuxqp GetEntry(string key)
		{
			if (!defaultsAdded)
			{
				AddDefaultEntries();
			}
			if (!entries.ContainsKey(key))
			{
				return null;
			}
			return (xmuxqp)entries[key];
		}

		public void AddEntry(xmuxqp template)
		{
			xmuxqp entry = new xmuxqp(jnqdvj, template);
			entry.gxafbr();
			entry.gxafbf(nextNumber++);
			// A duplicate key replaces the earlier entry, but its number is still used up.
			entries[entry.gxafbq()] = entry;
		}

		public override void yladgd(Stream stream)
		{
		}

		public void veytkz(Stream stream)
		{
			byte[] array = xmuxnb.aygais("<<\n");
			stream.Write(array, 0, array.Length);
			array = xmuxnb.aygais(xmuzql.dmgoay("", 61589));
			stream.Write(array, 0, array.Length);
			array = xmuxpu.jnqdvh;
			stream.Write(array, 0, array.Length);
			jnqdvj.ykidob(stream);
			// Hashtable order is not insertion order, so entries come out in no fixed sequence;
			// the defaults appear only if GetEntry ran before this.
			foreach (xmuxqp value in entries.Values)
			{
				value.veytkz(stream);
			}
			array = xmuxnb.aygais(">>\n");
			stream.Write(array, 0, array.Length);
			jnqdvj.ykidob(stream);
		}
	}
}
