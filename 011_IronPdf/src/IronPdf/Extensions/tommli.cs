/*
 * Builds table and cell objects from a stream of tommlo items while tracking how deeply nested the
 * calls are. xaefxx and xaefxu raise and lower depth. When depth comes back to zero with a table
 * open, the table is recorded in the registry taken from the tommku passed to the constructor and
 * passed to jkxbfk.dvmoqy().ieopga. xaefxv matches besn.svropw against string constants to create
 * the table, move to the next cell and set table or cell properties, then picks its return value.
 * The table and cell fields persist across calls, so the table-creating item must come before any
 * item that uses currentTable or currentCell.
 */
using IronPdf.Extensions;
using System;

namespace IronPdf.Extensions
{
	internal sealed class tommli : tommld
	{
		/// <summary>
		/// Taken from afsu.dvmoqu() in the one-argument constructor; the parameterless constructor
		/// leaves it null.
		/// </summary>
		private tommkt tableRegistry;

		/// <summary>
		/// Set from currentTable.ypohih(cellIndex) when the cell-advancing item arrives; the later
		/// cell branches in xaefxv write their properties into it.
		/// </summary>
		private tommlv currentCell;

		/// <summary>
		/// Used as the registry key in xaefxu through ToString(). It is set in one xaefxv branch
		/// and raised in the table-creating state loop.
		/// </summary>
		private int tableCount;

		/// <summary>
		/// Nesting counter: xaefxx raises it, xaefxu lowers it, and the table-creating loop resets
		/// it. The table is registered only when it returns to zero.
		/// </summary>
		private int depth;

		private tommlt currentTable;

		/// <summary>
		/// Keeps xaefxu from passing the same table to ieopga more than once. It is cleared when a
		/// new table is created, and xaefxr does not set it.
		/// </summary>
		private bool tableHandedOn;

		/// <summary>
		/// Position of the current cell in currentTable. It starts at -1, is reset to -1 for each
		/// new table and is advanced before each ypohih lookup.
		/// </summary>
		private int cellIndex = -1;

		public tommli() : base((tommku)null)
		{
		}

		public tommli(tommku afsu) : base(afsu)
		{
			tableRegistry = afsu.dvmoqu();
		}

		/// <summary>
		/// Passes the current table to ieopga if xaefxu has not already done so. The flag is left
		/// unchanged, so a later return to depth zero still passes it again.
		/// </summary>
		public override bool xaefxr()
		{
			if (currentTable != null && !tableHandedOn)
			{
				jkxbfk.dvmoqy().ieopga(currentTable);
			}
			return tomokh.bfpxhg(1) != 0;
		}

		public override bool xaefxt(int bese)
		{
			return tomokh.bfpxhg(1) != 0;
		}

		public override bool xaefxu()
		{
			// Leaves one nesting level and undoes the increment made in xaefxx.
			depth -= tomokh.bfpxhg(1);
			if (currentTable != null && depth == 0)
			{
				// Records the table under the text form of tableCount on every return to depth
				// zero, whether or not it was already handed on.
				tableRegistry.vbnhrs(tableCount.ToString(), currentTable.ypohii().ToString());
				if (!tableHandedOn)
				{
					jkxbfk.dvmoqy().ieopga(currentTable);
					tableHandedOn = true;
				}
			}
			return tomokh.bfpxhg(1) != 0;
		}

		public override bool xaefxv(tommlo besn)
		{
			// result and done start from fixed values, and matched branches overwrite them; done
			// decides whether the fallback at the end replaces result.
			bool result = tomokh.bfpxhg(1) != 0;
			bool done = (byte)tomokh.bfpxhg(0) != 0;
			// Item handling here depends on jkxbfk.dvmorj(). When it is false, only the dvmori
			// block and the fallback run.
			if (jkxbfk.dvmorj())
			{
				done = (byte)tomokh.bfpxhg(1) != 0;
				// Equals on besn.svropw selects at most one branch per call. This branch sets
				// tableCount but leaves done at its starting value.
				if (besn.svropw.Equals(tomokk.bfpxhq("", 60226)))
				{
					result = tomokh.bfpxhg(1) != 0;
					tableCount = tomokh.bfpxhg(0);
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 61446)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 62240)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					int state = tomokh.bfpxhg(2);
					// Each pass XORs state with a constant and switches on the result until the
					// case that breaks out. Its cases create a tommlt from jkxbfk.dvmoqy(), clear
					// tableHandedOn, reset depth and cellIndex, raise tableCount and call ypohip.
					while (true)
					{
						state ^= tomokh.bfpxhg(2477);
						switch (state)
						{
						case 154:
							currentTable.ypohip(tomokh.bfpxhg(0));
							state = 57;
							continue;
						case 155:
							result = tomokh.bfpxhg(1) != 0;
							state = 56;
							continue;
						case 156:
							state = 5;
							continue;
						case 157:
							currentTable = new tommlt(jkxbfk.dvmoqy());
							tableHandedOn = false;
							state = 3;
							continue;
						case 158:
							depth = tomokh.bfpxhg(0);
							state = 2;
							continue;
						case 159:
							tableCount += tomokh.bfpxhg(1);
							state = 7;
							continue;
						case 160:
							cellIndex = -1;
							state = tomokh.bfpxhg(5);
							continue;
						case 161:
							break;
						default:
							state = tomokh.bfpxhg(2);
							continue;
						}
						break;
					}
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 57979)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 61526)))
				{
					// ypohip gets one value when besn.svropy is set and svroqc equals the
					// constant, and another value otherwise. Both paths need currentTable to exist
					// already.
					if (besn.svropy && besn.svroqc == tomokk.bfpxhq("", 60945))
					{
						currentTable.ypohip(tomokh.bfpxhg(1));
					}
					else
					{
						currentTable.ypohip(tomokh.bfpxhg(0));
					}
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 62706)))
				{
					currentTable.ypohip(tomokh.bfpxhg(6));
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 58225)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 63181)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 61669)))
				{
					// Passes the item's svroqc text straight to the table.
					currentTable.ypohiq(besn.svroqc);
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 59592)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 60121)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 62889)))
				{
					// cellIndex is advanced before the state loop looks the cell up with ypohih,
					// so currentCell follows the new index. The loop also calls wgmnzu on that
					// cell.
					cellIndex += tomokh.bfpxhg(1);
					int state = tomiyv.csqtcw(59);
					while (true)
					{
						state ^= tomokh.bfpxhg(2483);
						switch (state)
						{
						case -155:
							done = (byte)tomokh.bfpxhg(1) != 0;
							state = -5;
							continue;
						case -154:
							currentCell = currentTable.ypohih(cellIndex);
							state = -11;
							continue;
						case -153:
							result = tomokh.bfpxhg(1) != 0;
							state = tommja.uvubkd(53);
							continue;
						case -152:
							state = -12;
							continue;
						case -151:
							currentCell.wgmnzu(tomokh.bfpxhg(0) != 0);
							state = -7;
							continue;
						case -150:
							break;
						default:
							state = tomiyv.csqtcw(59);
							continue;
						}
						break;
					}
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 63624)))
				{
					// Sets wgmnzb only while wgmnyj() still returns -1, so a value already on the
					// cell is kept. Values of jusohz() other than 0, 1 and 2 leave the cell
					// untouched.
					if (currentCell.wgmnyj() == -1)
					{
						switch (besn.jusohz())
						{
						case 0:
							currentCell.wgmnzb(tomokh.bfpxhg(0));
							break;
						case 1:
							currentCell.wgmnzb(tomokh.bfpxhg(1));
							break;
						case 2:
							currentCell.wgmnzb(tomokh.bfpxhg(6));
							break;
						}
					}
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 57692)))
				{
					// Uses the same mapping from jusohz() as the branch above, but overwrites the
					// cell's value without checking it first.
					switch (besn.jusohz())
					{
					case 0:
						currentCell.wgmnzb(tomokh.bfpxhg(0));
						break;
					case 1:
						currentCell.wgmnzb(tomokh.bfpxhg(1));
						break;
					case 2:
						currentCell.wgmnzb(tomokh.bfpxhg(6));
						break;
					}
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 59980)))
				{
					// Copies the item's integer straight to the cell.
					currentCell.wgmnzp(besn.jusohz());
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 59959)))
				{
					currentCell.wgmnzu(tomokh.bfpxhg(1) != 0);
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 60221)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 58199)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 60644)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 57624)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 63081)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 61624)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 58442)))
				{
					currentCell.wgmnzk(besn.jusohz());
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 61623)))
				{
					// Passes true only when svroqc equals the same constant tested in the ypohip
					// branch.
					currentCell.wgmnzj(besn.svroqc == tomokk.bfpxhq("", 60945));
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 59086)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 58824)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 58063)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 58176)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 59119)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 58214)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 59320)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 57387)))
				{
					// Sets wgmnzq to jusohz() plus a fixed offset only while wgmnyv() returns -1.
					// The next branch stores the same sum without that check.
					if (currentCell.wgmnyv() == -1)
					{
						currentCell.wgmnzq(besn.jusohz() + tomokh.bfpxhg(1411));
					}
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 62028)))
				{
					currentCell.wgmnzq(besn.jusohz() + tomokh.bfpxhg(1411));
					int state = tomokh.bfpxhg(29);
					while (true)
					{
						state ^= tomokh.bfpxhg(2485);
						switch (state)
						{
						case 150:
							state = 11;
							continue;
						case 151:
							result = tomokh.bfpxhg(1) != 0;
							state = tomokh.bfpxhg(2);
							continue;
						case 152:
							done = (byte)tomokh.bfpxhg(1) != 0;
							state = 10;
							continue;
						case 153:
							break;
						default:
							state = tomokh.bfpxhg(29);
							continue;
						}
						break;
					}
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 60793)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
				else if (besn.svropw.Equals(tomokk.bfpxhq("", 61207)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					result = tomokh.bfpxhg(1) != 0;
				}
			}
			// This block is checked separately from dvmorj(), so a single call can run both
			// blocks.
			if (jkxbfk.dvmori())
			{
				if (besn.svropw.Equals(tomokk.bfpxhq("", 60524)))
				{
					result = tomokh.bfpxhg(1) != 0;
				}
				// Calls jkxbfk.dvmose() and marks the item as done.
				if (besn.svropw.Equals(tomokk.bfpxhq("", 59457)))
				{
					done = (byte)tomokh.bfpxhg(1) != 0;
					jkxbfk.dvmose();
					result = tomokh.bfpxhg(1) != 0;
				}
			}
			// For items not marked done, jkxbfk.dvmoqp() picks the result: values 0 to 2 give one
			// result, and every other value gives the other.
			if (!done)
			{
				switch (jkxbfk.dvmoqp())
				{
				case 0:
				case 1:
				case 2:
					result = tomokh.bfpxhg(1) != 0;
					break;
				default:
					result = tomokh.bfpxhg(0) != 0;
					break;
				}
			}
			return result;
		}

		public override bool xaefxw()
		{
			return tomokh.bfpxhg(1) != 0;
		}

		public override bool xaefxx()
		{
			// Enters a nesting level, which xaefxu undoes before it checks for zero.
			depth += tomokh.bfpxhg(1);
			return tomokh.bfpxhg(1) != 0;
		}

		public override void xaefxy()
		{
		}
	}
}
