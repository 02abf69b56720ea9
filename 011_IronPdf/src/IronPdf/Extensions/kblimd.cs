/*
 * Holds a document's tables and writers and writes them out. The font, color and list tables
 * return the index of each entry added through the delegating methods. Header and body sources are
 * kept as given and wrapped in kblilq cursors only when the body is written. ywdgql first runs the
 * header and body pass into a fresh kblimr stream, then steps through a state loop that writes
 * each table and writer to the real output. Any IOException raised while writing is swallowed, so
 * output can end partway with no error reported.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class kblimd : kblijk
	{
		private kblimb blockWriter;

		private kblikc fontTable;

		private kblike colorTable;

		private kbligz bodySource;

		private kblimf trailerWriter;

		private kbligz headerSource;

		private kblimh elementWriter;

		private kbliln listTable;

		private kblimi infoWriter;

		private kblimk extraWriter;

		private kblikg styleTable;

		/// <summary>
		/// Both markers are fixed byte arrays built once; xamymq(Stream) writes each one at most
		/// once per call.
		/// </summary>
		private static readonly byte[] secondaryMarker = kbligr.yix(kbljmn.uemyro("", 59927));

		private static readonly byte[] primaryMarker = kbligr.yix(kbljmn.uemyro("", 60049));

		protected internal kblimd(kblimc owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Wraps any source in a kblilq, picking the constructor overload by runtime type. A null
		/// source yields a cursor built from mode alone, so callers never get null back.
		/// </summary>
		private kblilq CreateCursor(kbligz source, int mode)
		{
			if (source == null)
			{
				return new kblilq(jxqbiv, mode);
			}
			if (source is kblilq)
			{
				return new kblilq(jxqbiv, (kblilq)source, mode);
			}
			if (source is kblilp)
			{
				return new kblilq(jxqbiv, (kblilp)source, mode);
			}
			return new kblilq(jxqbiv, source, mode);
		}

		public void xamymq(kblimg element)
		{
			elementWriter.lucmey(element);
		}

		public void xamymq(kblilk item)
		{
			listTable.xnckny(item);
		}

		/// <summary>
		/// Returns whatever index the font table assigns to the entry; the color and list overloads
		/// below work the same way.
		/// </summary>
		public int xamymq(kblikb entry)
		{
			return fontTable.sihpeo(entry);
		}

		public int xamymq(kblikd entry)
		{
			return colorTable.hquofk(entry);
		}

		public int yoc(kblilk item)
		{
			return listTable.yno(item);
		}

		public kbliln yoa()
		{
			return listTable;
		}

		public kblimi yob()
		{
			return infoWriter;
		}

		/// <summary>
		/// Looks a style up by name; the overload below adds a style to the same table.
		/// </summary>
		public kblikf xamymq(string name)
		{
			return styleTable.crynxp(name);
		}

		public void xamymq(kblikf style)
		{
			styleTable.crynxp(style);
		}

		/// <summary>
		/// Only stores the source, which may be null. It is read when xamymq(Stream) builds the
		/// body cursor; xamymr does the same for the header.
		/// </summary>
		public void xamymq(kbligz source)
		{
			bodySource = source;
		}

		public void xamymr(kbligz source)
		{
			headerSource = source;
		}

		public override void ywdgql(Stream output)
		{
			try
			{
				// The header and body pass runs here against a new kblimr stream, not against the
				// caller's output.
				xamymq((Stream)new kblimr());
				int step = 0;
				int route = 0;
				int check = 0;
				int state = 12;
				// A state loop whose step-keyed branches write the font, color, extra, info,
				// style, element, block, trailer and list parts, plus the header and body pass, to
				// output, and then return.
				while (true)
				{
					switch (state)
					{
					case 0:
						step ^= kbljmm.ohbdnm(461);
						state = 7;
						break;
					case 1:
						route ^= kbljmm.ohbdnm(445);
						state = 4;
						break;
					case 2:
						check ^= kbljmm.ohbdnm(455);
						switch (check - 158)
						{
						case 0:
							state = 5;
							break;
						case 1:
							state = 7;
							break;
						case 2:
							check = kbljmm.ohbdnm(68);
							state = 2;
							break;
						case 3:
							state = 1;
							break;
						default:
							state = 4;
							break;
						}
						break;
					case 4:
						check = kbljmm.ohbdnm(2);
						state = 2;
						break;
					case 5:
						switch (route - 149)
						{
						case 0:
							route = 0;
							state = 1;
							break;
						case 1:
							state = 11;
							break;
						case 2:
							state = 12;
							break;
						case 3:
							state = 0;
							break;
						default:
							check = 5;
							state = 2;
							break;
						}
						break;
					case 7:
						route = kbljmm.ohbdnm(6);
						check = 59;
						state = 2;
						break;
					case 11:
						state = 0;
						switch (step)
						{
						case 159:
							fontTable.xnckny(output);
							step = 57;
							break;
						case 160:
							colorTable.xnckny(output);
							step = 2;
							break;
						case 161:
							extraWriter.xnckny(output);
							step = 62;
							break;
						case 162:
							step = 63;
							break;
						case 163:
							infoWriter.xnckny(output);
							step = 53;
							break;
						case 164:
							styleTable.xnckny(output);
							step = 52;
							break;
						case 165:
							elementWriter.ywdgql(output);
							step = 60;
							break;
						case 166:
							blockWriter.xnckny(output);
							step = 61;
							break;
						case 167:
							trailerWriter.ywdgql(output);
							step = 56;
							break;
						case 168:
							xamymq(output);
							step = kbljmm.ohbdnm(108);
							break;
						case 169:
							listTable.xnckny(output);
							step = 58;
							break;
						case 170:
							return;
						default:
							route = 2;
							state = 1;
							break;
						}
						break;
					default:
						step = kbljmm.ohbdnm(69);
						route = 13;
						state = 1;
						break;
					}
				}
			}
			catch (IOException)
			{
			}
		}

		/// <summary>
		/// Writes shared markers, then the body, and then, through the state loop, the header
		/// cursor and the info writer's fuelok output.
		/// </summary>
		public void xamymq(Stream output)
		{
			try
			{
				// The header and body cursors are created with different modes, and both exist
				// even when their source is null.
				kblilq headerCursor = CreateCursor(headerSource, kbljmm.ohbdnm(1));
				kblilq bodyCursor = CreateCursor(bodySource, kbljmm.ohbdnm(5));
				// A marker is written once if either cursor needs it, and then both cursors are
				// told it was handled, so it never appears twice.
				if (headerCursor.yns() || bodyCursor.yns())
				{
					output.Write(primaryMarker, kbljmm.ohbdnm(0), primaryMarker.Length);
					headerCursor.ynt();
					bodyCursor.ynt();
				}
				if (headerCursor.ynq() || bodyCursor.ynq())
				{
					output.Write(secondaryMarker, kbljmm.ohbdnm(0), secondaryMarker.Length);
					headerCursor.ynr();
					bodyCursor.ynr();
				}
				// The body is written before the loop below reaches the header and info steps.
				bodyCursor.ywdgql(output);
				int step = 0;
				int route = 0;
				int check = 0;
				int state = 12;
				while (true)
				{
					switch (state)
					{
					case 7:
						step ^= kbljmm.ohbdnm(457);
						state = 11;
						break;
					case 8:
						route ^= kbljmm.ohbdnm(461);
						state = 10;
						break;
					case 9:
						check ^= kbljmm.ohbdnm(461);
						switch (check)
						{
						case -159:
							switch (route)
							{
							case -156:
								state = 12;
								break;
							case -155:
								state = 13;
								break;
							case -154:
								route = -5;
								state = 8;
								break;
							case -153:
								state = 7;
								break;
							default:
								check = -2;
								state = 9;
								break;
							}
							break;
						case -158:
							check = -1;
							state = 9;
							break;
						case -157:
							state = 11;
							break;
						case -156:
							state = 8;
							break;
						default:
							state = 10;
							break;
						}
						break;
					case 10:
						check = kblgwf.kmlufb(105);
						state = 9;
						break;
					case 11:
						route = kblgwf.kmlufb(99);
						check = -7;
						state = 9;
						break;
					case 13:
						state = 7;
						switch (step)
						{
						case -159:
							headerCursor.ywdgql(output);
							step = -7;
							break;
						case -158:
							infoWriter.fuelok(output);
							step = -1;
							break;
						case -157:
							step = -8;
							break;
						case -156:
							return;
						default:
							route = -7;
							state = 8;
							break;
						}
						break;
					default:
						step = kblhih.lnisxb(113);
						route = kblhih.lnisxb(113);
						state = 8;
						break;
					}
				}
			}
			catch (IOException)
			{
			}
		}
	}
}
