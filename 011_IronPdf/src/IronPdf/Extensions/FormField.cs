/*
 * Writes one form field and the FormFieldWidget it owns to a stream. Callers set it up through the
 * constructor, AddEntry, SetCaption and SetKind, and yladgd then writes everything in one pass. It
 * takes an object number from edqvro, adds its own entries to the shared table and pushes two
 * flags into the widget. It then lets the widget write, writes a kind-specific pair of tokens,
 * every table entry and the optional caption, and ends with edqvro.ykidob's output.
 */
using System;
using System.IO;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class FormField : xmuxpt
	{
		/// <summary>
		/// Code15 is the only one of these constants that yladgd reads; it feeds the single byte
		/// written when edqvro.ykidnw().tvqwea() is true.
		/// </summary>
		public const Int32 Code0 = 0;

		public const Int32 Code1 = 1;

		public const Int32 Code2 = 0x2;

		public const Int32 Code3 = 0x3;

		public const Int32 Code4 = 0x4;

		public const Int32 Code5 = 0x5;

		public const Int32 Code6 = 0x6;

		public const Int32 Code7 = 0x7;

		public const Int32 Code8 = 0x8;

		public const Int32 Code9 = 0x9;

		public const Int32 Code10 = 0xA;

		public const Int32 Code12 = 0xC;

		public const Int32 Code13 = 0xD;

		public const Int32 Code14 = 0xE;

		public const Int32 Code15 = 0xF;

		public const Int32 Code16 = 0x10;

		public const Int32 Code17 = 0x11;

		public const Int32 Code18 = 0x12;

		public const Int32 Code19 = 0x13;

		public const Int32 Code20 = 0x14;

		public const Int32 Code22 = 0x16;

		public const Int32 Code23 = 0x17;

		public const Int32 Code75 = 0x4B;

		/// <summary>
		/// Kind values line up with the switch in yladgd: 1 to 10 each have a case, and Kind0, or a
		/// kind never set, falls to the default branch.
		/// </summary>
		public const Int32 Kind2 = 0x2;
		
		public const Int32 Kind5 = 0x5;
		
		public const Int32 Kind3 = 0x3;
		
		public const Int32 Kind0 = 0x0;
		
		public const Int32 Kind4 = 0x4;
		
		public const Int32 Kind10 = 0xA;
		
		public const Int32 Kind6 = 0x6;
		
		public const Int32 Kind9 = 0x9;
		
		public const Int32 Kind7 = 0x7;
		
		public const Int32 Kind8 = 0x8;
		
		public const Int32 Kind1 = 0x1;

		readonly FormFieldWidget widget;

		/// <summary>
		/// Keyed by the key each entry reports, so a second entry with the same key replaces the
		/// first; a Hashtable's iteration order is unspecified, so entries are not written in the
		/// order they were added.
		/// </summary>
		readonly Hashtable entries;

		Int32 objectNumber;

		readonly Int32 flags;

		String caption = String.Empty;

		Int32 kind;

		public FormField (Int32 flags, FormFieldWidget widget)
		{
			this.flags = flags;
			entries = new Hashtable();
			this.widget = widget;
		}

		public void AddEntry (xmuxse entry)
		{
			entry.toevwp (edqvro);
			entries [entry.sdvtxq()] = entry;
		}

		public void SetCaption (String caption)
		{
			this.caption = caption;
		}

		public void SetKind (Int32 kind)
		{
			this.kind = kind;
		}

		public override void yladgd (Stream stream)
		{
			// The object number is fetched anew on every call and written after the two leading
			// tokens.
			objectNumber = edqvro.ykidnz ();

			// The flags entry is rewritten under the same key on every call, so repeated writes do
			// not duplicate it; the conditional entries below also stay in the table for later
			// calls.
			entries [xmuzql.dmgoay("", 61002)] = new xmuxse (xmuzql.dmgoay("", 61002), flags);

			if (widget.IsSelected ())
				entries [xmuzql.dmgoay("", 57739)] = new xmuxse (xmuzql.dmgoay("", 57739), (xmuzqi.dmgoao(1)!=0));

			if (edqvrq)
				entries [xmuzql.dmgoay("", 62820)] = new xmuxse (xmuzql.dmgoay("", 62820), (xmuzqi.dmgoao(1)!=0));

			// These checks run after the entries above are inserted and before widget.yladgd, so
			// the widget's primary and secondary flags are already set when it writes them.
			if (entries.ContainsKey (xmuzql.dmgoay("", 58741)))
				widget.SetPrimaryFlag ((xmuzqi.dmgoao(1)!=0));
			if (entries.ContainsKey (xmuzql.dmgoay("", 61270)))
				widget.SetSecondaryFlag ((xmuzqi.dmgoao(1)!=0));

			stream.Write (xmuxpu.jnqdvi, (xmuzqi.dmgoao(0)), xmuxpu.jnqdvi.Length);
			Byte[] a;
			stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 57582))), (xmuzqi.dmgoao(0)), a.Length);
			stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 59475))), (xmuzqi.dmgoao(0)), a.Length);
			stream.Write ((a = rwvwqf(objectNumber)), (xmuzqi.dmgoao(0)), a.Length);
			widget.yladgd (stream);
			// Kinds 2 to 5 share one leading token and 6 to 9 another, and the second token
			// follows the same order in both groups: kind 3 and kind 7 end with the same token,
			// and any value outside 1 to 10 takes the default.
			switch (kind) {
				case 1:
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 62312))), (xmuzqi.dmgoao(0)), a.Length);
					break;
				case 2:
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 59326))), (xmuzqi.dmgoao(0)), a.Length);
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 63219))), (xmuzqi.dmgoao(0)), a.Length);
					break;
				case 3:
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 59326))), (xmuzqi.dmgoao(0)), a.Length);
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 61062))), (xmuzqi.dmgoao(0)), a.Length);
					break;
				case 4:
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 59326))), (xmuzqi.dmgoao(0)), a.Length);
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 62371))), (xmuzqi.dmgoao(0)), a.Length);
					break;
				case 5:
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 59326))), (xmuzqi.dmgoao(0)), a.Length);
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 61027))), (xmuzqi.dmgoao(0)), a.Length);
					break;
				case 6:
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 61471))), (xmuzqi.dmgoao(0)), a.Length);
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 63219))), (xmuzqi.dmgoao(0)), a.Length);
					break;
				case 7:
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 61471))), (xmuzqi.dmgoao(0)), a.Length);
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 61062))), (xmuzqi.dmgoao(0)), a.Length);
					break;
				case 8:
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 61471))), (xmuzqi.dmgoao(0)), a.Length);
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 62371))), (xmuzqi.dmgoao(0)), a.Length);
					break;
				case 9:
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 61471))), (xmuzqi.dmgoao(0)), a.Length);
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 61027))), (xmuzqi.dmgoao(0)), a.Length);
					break;
				case 10:
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 61877))), (xmuzqi.dmgoao(0)), a.Length);
					break;
				default:
					stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 60209))), (xmuzqi.dmgoao(0)), a.Length);
					break;
			}
			if (edqvrp)
				stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 57432))), (xmuzqi.dmgoao(0)), a.Length);
			if (edqvro.ykidnw ().tvqwea ())
				stream.WriteByte ((Byte)xmuzqi.dmgoao(Code15));
			stream.Write (xmuxpu.jnqdvi, (xmuzqi.dmgoao(0)), xmuxpu.jnqdvi.Length);
			stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 61301))), (xmuzqi.dmgoao(0)), a.Length);
			foreach (xmuxse entry in entries.Values) 
				entry.yladgd (stream);
			// A caption is written only when non-empty, between two framing byte arrays;
			// SetCaption(null) would make this Equals call throw.
			if (!caption.Equals(String.Empty))
			{
				stream.Write (xmuxpu.jnqdvi, (xmuzqi.dmgoao(0)), xmuxpu.jnqdvi.Length);
				stream.Write ((a = xmuxnb.aygais(xmuzql.dmgoay("", 58861))), (xmuzqi.dmgoao(0)), a.Length);
				stream.Write (xmuxpu.jnqdvh, (xmuzqi.dmgoao(0)), xmuxpu.jnqdvh.Length);
				stream.Write ((a = xmuxnb.aygais(caption)), (xmuzqi.dmgoao(0)), a.Length);
				stream.Write (xmuxpu.jnqdvf, (xmuzqi.dmgoao(0)), xmuxpu.jnqdvf.Length);
			}
			// jnqdvf is written both before and after edqvro.ykidob's own output.
			stream.Write (xmuxpu.jnqdvf, (xmuzqi.dmgoao(0)), xmuxpu.jnqdvf.Length);
			edqvro.ykidob (stream);
			stream.Write (xmuxpu.jnqdvf, (xmuzqi.dmgoao(0)), xmuxpu.jnqdvf.Length);
		}
	}
}
