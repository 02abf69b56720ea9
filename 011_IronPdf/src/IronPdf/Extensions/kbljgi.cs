/*
 * Holds a list of integer entries that is either read from a reader or assigned directly, and
 * re-encodes it into a byte buffer for writing. The flag tejuaq picks the layout: in one, each
 * entry is divided by a factor and stored in two bytes; in the other, each entry is stored whole
 * in four bytes. nadxux loads the entries, obbvtn encodes them, and obbvto writes the buffer, so
 * obbvtn must run before obbvto.
 */
using System;

namespace IronPdf.Extensions
{
	internal class kbljgi : kbljgn
	{
		public const string tejuam = "loca";

		private byte[] encoded;

		internal int[] tejuap;

		/// <summary>
		/// Set by nadxux from the reader's qujxkd.tejuca; it chooses both the read method and how
		/// many bytes each entry takes.
		/// </summary>
		public bool tejuaq;

		/// <summary>
		/// Leaves tejuap null, so a caller must assign it before obbvtn runs.
		/// </summary>
		public kbljgi() : base(null, kbljmn.uemyro("", 60807))
		{
			tejuat.ielgeq = kbljmn.uemyro("", 60807);
		}

		public kbljgi(kbljgl reader) : base(reader, kbljmn.uemyro("", 58958))
		{
			tejuat = tejuas.qujxjw[kbljmn.uemyro("", 58958)];
			// Entries are parsed during construction, starting at the position held in
			// tejuat.ielgep.
			nadxux();
		}

		public override void obbvtn()
		{
			int count = 0;
			int position = 0;
			tejuat.ielgep = kbljmm.ohbdnm(0);
			if (tejuaq)
			{
				// The two-byte layout stores each entry divided by the same factor nadxux
				// multiplied by, so an entry that is not a multiple of it loses its remainder.
				tejuat.ielgeo = tejuap.Length * kbljmm.ohbdnm(5);
			}
			else
			{
				tejuat.ielgeo = tejuap.Length * kbljmm.ohbdnm(2);
			}
			encoded = new byte[tejuat.hrhccy];
			count = tejuap.Length;
			position = kbljmm.ohbdnm(0);
			if (tejuaq)
			{
				for (int i = kbljmm.ohbdnm(0); i < count; i += kbljmm.ohbdnm(1))
				{
					int offset = tejuap[i] / kbljmm.ohbdnm(5);
					encoded[position] = (byte)(offset >> kbljmm.ohbdnm(7));
					position += kbljmm.ohbdnm(1);
					encoded[position] = (byte)offset;
					position += kbljmm.ohbdnm(1);
				}
			}
			else
			{
				for (int i = kbljmm.ohbdnm(0); i < count; i += kbljmm.ohbdnm(1))
				{
					int offset = tejuap[i];
					encoded[position] = (byte)(offset >> kbljmm.ohbdnm(37));
					position += kbljmm.ohbdnm(1);
					encoded[position] = (byte)(offset >> kbljmm.ohbdnm(86));
					position += kbljmm.ohbdnm(1);
					encoded[position] = (byte)(offset >> kbljmm.ohbdnm(7));
					position += kbljmm.ohbdnm(1);
					encoded[position] = (byte)offset;
					position += kbljmm.ohbdnm(1);
				}
			}
			// The base's static obbvtn is applied only after the whole buffer is filled, so it
			// sees every encoded entry.
			tejuat.ielgem = kbljgn.obbvtn(encoded);
		}

		public void nadxux()
		{
			try
			{
				tejuaq = tejuas.qujxkd.tejuca == kbljmm.ohbdnm(0);
				// Moves the reader to the table's start before any entry is read.
				tejuas.bdvadg = tejuat.ielgep;
				if (tejuaq)
				{
					// The count is the table length divided by the factor, so any remainder bytes
					// are never read.
					int count = tejuat.ielgeo / kbljmm.ohbdnm(5);
					tejuap = new int[count];
					for (int i = kbljmm.ohbdnm(0); i < count; i += kbljmm.ohbdnm(1))
					{
						tejuap[i] = kbljmm.ohbdnm(5) * tejuas.zjn();
					}
				}
				else
				{
					int count = tejuat.ielgeo / kbljmm.ohbdnm(2);
					tejuap = new int[count];
					for (int i = kbljmm.ohbdnm(0); i < count; i += kbljmm.ohbdnm(1))
					{
						tejuap[i] = tejuas.zjh();
					}
				}
			}
			catch (Exception)
			{
				GetType();
				throw;
			}
		}

		public override void obbvto(kbljhh writer)
		{
			writer.ruochq(encoded, kbljmm.ohbdnm(0), tejuat.hrhccy);
		}
	}
}
