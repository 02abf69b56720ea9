/*
 * Keeps an ordered list of cross-reference entries and writes them to a stream. The list starts
 * with two fixed entries, and jtiykr adds an entry only when no equal one is already there. The
 * list's veytkz writes jnqdvi, the opening bytes, then each entry's own veytkz in list order, then
 * jnqdvf, and finally calls jnqdvj.ykidob. Each xmuxql holds an object number, offset and
 * generation, plus an index that it takes from jnqdvj.ykidnv().lynhit(this) whenever jnqdvj is
 * set.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class xmuxqm : xmuxpu, xmuxps, xmuxpr, xmuxnu
	{
		/// <summary>
		/// The position of an entry in this list is the value jtiykr returns, and veytkz writes the
		/// entries in this same order.
		/// </summary>
		private readonly ArrayList entries = new ArrayList();
		private static readonly byte[]
			openingBytes = xmuxnb.aygais(xmuzql.dmgoay("", 61714));

		public xmuxqm(xmuxsm writer) : base(writer)
		{
			// Because two entries are seeded here, the first distinct entry passed to jtiykr gets
			// index 2.
			entries.Add(new xmuxql(writer, 0, 0, 0, 0));
			entries.Add(new xmuxql(writer, 26, 26, 26, 1));
		}

		/// <summary>Adds a cross-reference entry to the list when it does not already occur in it.</summary>
		/// <param name="entry">the entry to add</param>
		/// <returns>Index of the entry in the list</returns>
		public int jtiykr(xmuxql entry)
		{
			// Example: with only the two seeded entries, a new distinct entry gets index 2 and the
			// list grows to 3. Passing an equal entry again returns 2 and adds nothing.
			var indexOfXRefObject = -1;

			// The loop does not stop at a match, so the last equal entry's index is the one kept.
			for (var i = 0; i < entries.Count; i++)
			{
				var crossReference = (xmuxql) entries[i];

				if (!crossReference.Equals(entry))
				{
					continue;
				}
				indexOfXRefObject = i;
			}

			// A value of -1 means no entry matched by Equals, so the entry is appended at the end.
			if (indexOfXRefObject == -1)
			{
				indexOfXRefObject = entries.Count;
				entries.Add(entry);
			}

			return indexOfXRefObject;
		}


		public override void yladgd(Stream stream)
		{
			// empty on purpose
		}

		public void veytkz(Stream stream)
		{
			var objectNumber = 0;

			// veytkz relies on jnqdvj being set, since ykidob is called on it after the entries
			// are written.
			stream.Write(jnqdvi, 0, jnqdvi.Length);
			stream.Write(openingBytes, 0, openingBytes.Length);

			while (objectNumber < entries.Count)
			{
				((xmuxql) entries[objectNumber]).veytkz(stream);
				objectNumber++;
			}
			stream.Write(jnqdvf, 0, jnqdvf.Length);
			jnqdvj.ykidob(stream);
		}
	}

	internal sealed class xmuxql : xmuxpu, xmuxps, xmuxpr, xmuxnu
	{

		protected internal xmuxql(xmuxsm writer, int objectNumberValue, int offsetValue, int generationValue, int indexValue) : base(writer)
		{
			objectNumber = objectNumberValue;
			offset = offsetValue;
			generation = generationValue;
			index = indexValue;
		}

		/**
		 * Copy constructor creates a copy of a cross-reference entry
		 *
		 * @param writer
		 * @param source the entry to copy
		 */
		public xmuxql(xmuxsm writer, xmuxql source) : base(writer)
		{
			// A null source leaves offset, generation and object number at 0.
			if (source != null)
			{
				offset = source.teakva();
				generation = source.teakuy();
				objectNumber = source.teakvb();
			}
			// Without jnqdvj the index stays 0.
			if (jnqdvj != null)
			{
				index = jnqdvj.ykidnv().lynhit(this);
			}
		}

		public xmuxql(xmuxsm writer, xmuxmu source) : base(writer)
		{
			if (source != null)
			{
				objectNumber = source.dhrsiu;
				generation = source.dhrsis;
				offset = source.dhrsit;
			}
			if (jnqdvj != null)
			{
				index = jnqdvj.ykidnv().lynhit(this);
			}
		}

		public xmuxql(xmuxsm writer, int objectNumberValue, int offsetValue, int generationValue) : base(writer)
		{
			objectNumber = objectNumberValue;
			offset = offsetValue;
			generation = generationValue;
			if (jnqdvj != null)
			{
				index = jnqdvj.ykidnv().lynhit(this);
			}
		}

		private const byte Terminator = (byte)';';
		private static readonly byte[]
			separatorBytes = xmuxnb.aygais(xmuzql.dmgoay("", 12591));
		private readonly int
			generation;
		private readonly int
			objectNumber;
		private int
			index;
		private readonly int
			offset;

		/// <summary>
		/// Only offset, generation and object number are compared, and index is ignored. Entries
		/// that differ only in index are therefore treated as duplicates by jtiykr.
		/// </summary>
		public override bool Equals(object obj)
		{
			var crossReference = obj as xmuxql;
			if (crossReference == null)
			{
				return false;
			}

			var other = (xmuxql) obj;

			if (offset != other.teakva())
			{
				return false;
			}
			if (generation != other.teakuy())
			{
				return false;
			}
			return objectNumber == other.teakvb();
		}

		public int teakuy()
		{
			return generation;
		}

		public int teakuz()
		{
			return index;
		}

		public int teakva()
		{
			return offset;
		}

		public override int GetHashCode()
		{
			return (objectNumber << 35) | (offset << 5) | generation;
		}

		public int teakvb()
		{
			return objectNumber;
		}

		public override void toevwp(xmuxsm writer)
		{
			// The index is looked up again after the base call, so it reflects the writer passed
			// to toevwp.
			base.toevwp(writer);

			if (jnqdvj != null)
			{
				index = jnqdvj.ykidnv().lynhit(this);
			}
		}

		public void teakvc(Stream stream)
		{
			try
			{
				// teakvc writes the prefix followed by the index encoded by cqkgbn. An IOException
				// is caught and not passed on.
				stream.Write(prefixBytes, 0, prefixBytes.Length);
				stream.Write(cqkgbn(index), 0, cqkgbn(index).Length);
			}
			catch(IOException)
			{}
		}

		public override void yladgd(Stream stream)
		{
			// empty on purpose
		}

		private static readonly byte[]
			prefixBytes = xmuxnb.aygais(xmuzql.dmgoay("", 61714)),
			flagBytes = new byte[] {1};

		public void veytkz(Stream stream)
		{
			// The entry layout is entryStart, offset, generation, the separator, the object
			// number, a single byte 1 and then ';'. Each number is encoded by cqkgbn.
			stream.Write(entryStart, 0, entryStart.Length);
			stream.Write(cqkgbn(offset), 0, cqkgbn(offset).Length);
			stream.Write(cqkgbn(generation), 0, cqkgbn(generation).Length);
			stream.Write(separatorBytes, 0, separatorBytes.Length);
			stream.Write(cqkgbn(objectNumber), 0, cqkgbn(objectNumber).Length);
			stream.Write(flagBytes, 0, flagBytes.Length);
			stream.WriteByte(Terminator);
		}

		private static readonly byte[] entryStart = {176, 177, 178};

		public void teakvd(Stream stream)
		{
			// empty on purpose
		}
	}
}
