/*
 * tommkk holds three ints plus an object number, and only the three ints take part in Equals and
 * GetHashCode. When a document is present, the object number comes from the document's
 * ieopgd().dtdyro(this), and it is fetched again when ybdgmu reattaches the entry. tommkl keeps an
 * ordered list of entries that starts with two fixed ones, and mcbnnx returns the index of an
 * equal entry or appends a new one. tommkl.ypohiv writes a start sequence, a header, every entry
 * in order and a closing sequence, then passes the stream to the document's ieopgj.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class tommkk : tommjt, tommjr, tommjq, tommht
    {
        private const byte MarkerByte = 59;
		private static readonly byte[] secondSeparator;
		private static readonly byte[] firstSeparator;
		private static readonly byte[] referencePrefix;
		private static readonly byte[] entryStart;
		private readonly int third;
		private int objectNumber;
		private readonly int second;
		private readonly int first;
		/// <summary>
		/// This constructor takes the object number directly instead of asking the document for
		/// one.
		/// </summary>
		protected internal tommkk(tommml document, int firstValue, int secondValue, int thirdValue, int number)
            : base(document)
        {
            first = firstValue;
            second = secondValue;
            third = thirdValue;
            objectNumber = number;
        }

		public tommkk(tommml document, tommkk source)
			: base(document)
		{
			if (source != null)
			{
				first = source.ybdgmr();
				second = source.ybdgmq();
				third = source.ybdgmo();
			}
			if (biebkj != null)
			{
				objectNumber = biebkj.ieopgd().dtdyro(this);
			}
		}

		public tommkk(tommml document, tommgt source)
			: base(document)
		{
			if (source != null)
			{
				first = source.fshrlr;
				third = source.fshrlp;
				second = source.fshrlq;
			}
			if (biebkj != null)
			{
				objectNumber = biebkj.ieopgd().dtdyro(this);
			}
		}

		public tommkk(tommml document, int firstValue, int secondValue, int thirdValue)
			: base(document)
		{
			first = firstValue;
			third = thirdValue;
			second = secondValue;
			if (biebkj != null)
			{
				objectNumber = biebkj.ieopgd().dtdyro(this);
			}
		}

        public override bool Equals(object obj)
        {
            tommkk other = obj as tommkk;
            if (other == null)
            {
                return false;
            }
            // object.Equals on the boxed ints compares values. The object number is ignored, so
            // two entries with different numbers can still be equal.
            if (!object.Equals(second, other.ybdgmq()))
            {
                return false;
            }
            if (!object.Equals(first, other.ybdgmr()))
            {
                return false;
            }
            return object.Equals(third, other.ybdgmo());
        }
		public int ybdgmo()
		{
			return third;
		}
		public int ybdgmp()
		{
			return objectNumber;
		}
		public int ybdgmq()
		{
			return second;
		}

        public override int GetHashCode()
        {
            // Example: first=1, second=2, third=3 gives 2097152 | 512 | 3 = 2097667. Large values
            // share bits, which adds collisions but keeps equal entries on equal hashes.
            return first << 0x15 | second << 8 | third;
        }
		public int ybdgmr()
		{
			return first;
		}
		public override void ybdgmu(tommml document)
		{
			base.ybdgmu(document);
			if (biebkj != null)
			{
				objectNumber = biebkj.ieopgd().dtdyro(this);
			}
		}
		public void ybdgms(Stream stream)
		{
            try
            {
                // An IOException from either write is caught and dropped, so the prefix may be
                // written without the number and the caller gets no error.
                stream.Write(referencePrefix, 0, referencePrefix.Length);
                byte[] number = uuiakz(objectNumber);
                stream.Write(number, 0, number.Length);
            }
            catch (IOException)
            {
            }
		}
		/// <summary>
		/// Nothing is written here; an entry's output goes through ypohiv.
		/// </summary>
		public override void ypohiu(Stream stream)
		{
		}
		public void ypohiv(Stream stream)
		{
			stream.Write(entryStart, 0, entryStart.Length);
			byte[] firstBytes = uuiakz(first);
			stream.Write(firstBytes, 0, firstBytes.Length);
			stream.Write(firstSeparator, 0, firstSeparator.Length);
			byte[] secondBytes = uuiakz(second);
			stream.Write(secondBytes, 0, secondBytes.Length);
			stream.Write(secondSeparator, 0, secondSeparator.Length);
			byte[] thirdBytes = uuiakz(third);
			stream.Write(thirdBytes, 0, thirdBytes.Length);
			// Each entry ends with byte 64 after its three numbers.
			stream.WriteByte(64);
		}
		public void ybdgmt(Stream stream)
		{
        }
    }
	internal sealed class tommkl : tommjt, tommjr, tommjq, tommht
	{
		private readonly ArrayList entries = new ArrayList();
		public tommkl(tommml document)
			: base(document)
		{
			// A new table always starts with two entries: index 0 is all zeros with number 0, and
			// index 1 uses bfpxhg(28) values with number 1.
			entries.Add(new tommkk(document, 0, 0, 0, 0));
			entries.Add(new tommkk(document, tomokh.bfpxhg(28), tomokh.bfpxhg(28), tomokh.bfpxhg(28), 1));
		}
		/// <summary>
		/// Example: on a new table, an entry (5,6,7) returns 2 and is appended. A later entry with
		/// the same three values returns 2 again and adds nothing. An all-zero entry returns 0.
		/// </summary>
		public int mcbnnx(tommkk entry)
		{
			for (int i = 0; i < entries.Count; i++)
			{
				if (!entries[i].Equals(entry))
				{
					continue;
				}
				return i;
			}
			int result = entries.Count;
			entries.Add(entry);
			return result;
		}

		public override void ypohiu(Stream stream)
		{
		}

		public void ypohiv(Stream stream)
		{
            stream.Write(tommjt.biebki, 0, tommjt.biebki.Length);
            stream.Write(entriesHeader, 0, entriesHeader.Length);
            for (int i = 0; i < entries.Count; i++)
            {
                ((tommkk)entries[i]).ypohiv(stream);
            }
            stream.Write(tommjt.biebkf, 0, tommjt.biebkf.Length);
            // The document's ieopgj writes to the same stream, after the table's closing sequence.
            biebkj.ieopgj(stream);
        }
        private static readonly byte[] entriesHeader = tommha.vgrlxm(tomokk.bfpxhq("", 57935));
    }
}
