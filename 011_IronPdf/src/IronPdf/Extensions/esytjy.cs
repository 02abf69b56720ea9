/*
 * Builds an esytkj object with esytkl entries from a stream of callbacks received as an esytjt
 * subclass. vnokrp matches each element's yhqson name against strings from esyylf.vnctqi. One name
 * starts a fresh currentTable; others fetch the next entry through agrpkc, or copy the element's
 * yhqsot text or wsfbdu number into currentTable or currentCell. vnokrr raises depth and vnokro
 * lowers it, and when depth returns to zero the table is recorded in registry and passed to
 * pewjio.dwpkcx().iqoqrr. vnokrm also passes on a table that has not yet been handed on.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class esytjy : esytjt
	{
		/// <summary>
		/// Entry last fetched from currentTable by agrpkc; later elements in vnokrp write their
		/// values into it.
		/// </summary>
		private esytkl currentCell;

		/// <summary>
		/// Used as the registry key in vnokro; one branch of vnokrp sets it from esyylg.vnctql(0),
		/// and each new table adds esyylg.vnctql(2).
		/// </summary>
		private int tableCount;

		/// <summary>
		/// Nesting level, raised by vnokrr and lowered by vnokro; the table is finished only when
		/// it comes back to zero.
		/// </summary>
		private int depth;

		/// <summary>
		/// Taken from the context's dwpkct in the context constructor; the parameterless
		/// constructor leaves it unset.
		/// </summary>
		private esytjj registry;

		private esytkj currentTable;

		/// <summary>
		/// Keeps vnokro from passing the same table to iqoqrr twice; cleared whenever a new table
		/// is created.
		/// </summary>
		private bool tableHandedOn;

		/// <summary>
		/// Starts at -1 and is set back to -1 for each new table, then grows by esyylg.vnctql(2)
		/// before each agrpkc lookup.
		/// </summary>
		private int cellIndex = -1;

		public esytjy()
			: base((esytjk)null)
		{
		}

		public esytjy(esytjk context)
			: base(context)
		{
			registry = context.dwpkct();
		}

		public override bool vnokrm()
		{
			// Passes on a table that vnokro never handed over, but leaves tableHandedOn unchanged.
			if (currentTable != null && !tableHandedOn)
			{
				pewjio.dwpkcx().iqoqrr(currentTable);
			}
			return esyylg.vnctql(2) != 0;
		}

		public override bool vnokrn(int value)
		{
			return esyylg.vnctql(2) != 0;
		}

		public override bool vnokro()
		{
			depth -= esyylg.vnctql(2);
			if (currentTable != null && depth == 0)
			{
				// Records the table under the current tableCount, storing agrpkd's value as text.
				registry.ciyfym(tableCount.ToString(), currentTable.agrpkd().ToString());
				if (!tableHandedOn)
				{
					pewjio.dwpkcx().iqoqrr(currentTable);
					tableHandedOn = true;
				}
			}
			return esyylg.vnctql(2) != 0;
		}

		public override bool vnokrp(esytke element)
		{
			// handled tells whether any branch claimed the element; when none did, the fallback at
			// the end overrides result.
			bool result = esyylg.vnctql(2) != 0;
			bool handled = (byte)esyylg.vnctql(0) != 0;
			// Name matching runs only while pewjio.dwpkdi() holds; otherwise only the dwpkdh check
			// and the fallback apply.
			if (pewjio.dwpkdi())
			{
				handled = (byte)esyylg.vnctql(2) != 0;
				string name = element.yhqson;
				if (name.Equals(esyylf.vnctqi(486351)))
				{
					result = esyylg.vnctql(2) != 0;
					tableCount = esyylg.vnctql(0);
				}
				else if (name.Equals(esyylf.vnctqi(486385)))
				{
					handled = (byte)esyylg.vnctql(2) != 0;
					result = esyylg.vnctql(2) != 0;
				}
				else if (name.Equals(esyylf.vnctqi(486373)))
				{
					handled = (byte)esyylg.vnctql(2) != 0;
					// A new table on pewjio.dwpkcx() resets the hand-off flag, cellIndex and
					// depth, and advances tableCount.
					currentTable = new esytkj(pewjio.dwpkcx());
					tableHandedOn = false;
					currentTable.agrpkk(esyylg.vnctql(0));
					cellIndex = -1;
					tableCount += esyylg.vnctql(2);
					depth = esyylg.vnctql(0);
					result = esyylg.vnctql(2) != 0;
				}
				else if (name.Equals(esyylf.vnctqi(486370)))
				{
					handled = (byte)esyylg.vnctql(2) != 0;
					result = esyylg.vnctql(2) != 0;
				}
				else if (name.Equals(esyylf.vnctqi(486289)))
				{
					// agrpkk gets one of two values depending on whether yhqsop is set and yhqsot
					// equals a particular string.
					if (element.yhqsop && element.yhqsot == esyylf.vnctqi(486276))
					{
						currentTable.agrpkk(esyylg.vnctql(2));
					}
					else
					{
						currentTable.agrpkk(esyylg.vnctql(0));
					}
					handled = (byte)esyylg.vnctql(2) != 0;
					result = esyylg.vnctql(2) != 0;
				}
				else if (name.Equals(esyylf.vnctqi(486278)))
				{
					currentTable.agrpkk(esyylg.vnctql(4));
					handled = (byte)esyylg.vnctql(2) != 0;
					result = esyylg.vnctql(2) != 0;
				}
				else if (name.Equals(esyylf.vnctqi(486281))
					|| name.Equals(esyylf.vnctqi(486328)))
				{
					handled = (byte)esyylg.vnctql(2) != 0;
					result = esyylg.vnctql(2) != 0;
				}
				else if (name.Equals(esyylf.vnctqi(486311)))
				{
					currentTable.agrpkl(element.yhqsot);
					handled = (byte)esyylg.vnctql(2) != 0;
					result = esyylg.vnctql(2) != 0;
				}
				else if (name.Equals(esyylf.vnctqi(486312))
					|| name.Equals(esyylf.vnctqi(486236)))
				{
					handled = (byte)esyylg.vnctql(2) != 0;
					result = esyylg.vnctql(2) != 0;
				}
				else if (name.Equals(esyylf.vnctqi(486210)))
				{
					// Moves to the next entry and makes it currentCell, so the elements that
					// follow write into it.
					cellIndex += esyylg.vnctql(2);
					currentCell = currentTable.agrpkc(cellIndex);
					currentCell.gxovta(esyylg.vnctql(0) != 0);
					handled = (byte)esyylg.vnctql(2) != 0;
					result = esyylg.vnctql(2) != 0;
				}
				else if (name.Equals(esyylf.vnctqi(486260)))
				{
					// gxovsh is applied only while gxovrp still reports -1, so an earlier value is
					// kept. wsfbdu values 0, 1 and 2 map to esyylg.vnctql(0), (2) and (4), and
					// other values set nothing.
					if (currentCell.gxovrp() == -1)
					{
						switch (element.wsfbdu())
						{
						case 0u:
							currentCell.gxovsh(esyylg.vnctql(0));
							break;
						case 1u:
							currentCell.gxovsh(esyylg.vnctql(2));
							break;
						case 2u:
							currentCell.gxovsh(esyylg.vnctql(4));
							break;
						}
					}
					handled = (byte)esyylg.vnctql(2) != 0;
					result = esyylg.vnctql(2) != 0;
				}
				else if (name.Equals(esyylf.vnctqi(486268)))
				{
					// Same mapping as above, but it overwrites any earlier value.
					switch (element.wsfbdu())
					{
					case 0u:
						currentCell.gxovsh(esyylg.vnctql(0));
						break;
					case 1u:
						currentCell.gxovsh(esyylg.vnctql(2));
						break;
					case 2u:
						currentCell.gxovsh(esyylg.vnctql(4));
						break;
					}
					handled = (byte)esyylg.vnctql(2) != 0;
					result = esyylg.vnctql(2) != 0;
				}
				else if (name.Equals(esyylf.vnctqi(486245)))
				{
					currentCell.gxovsv(element.wsfbdu());
					handled = (byte)esyylg.vnctql(2) != 0;
					result = esyylg.vnctql(2) != 0;
				}
				else if (name.Equals(esyylf.vnctqi(486250)))
				{
					currentCell.gxovta(esyylg.vnctql(2) != 0);
					handled = (byte)esyylg.vnctql(2) != 0;
					result = esyylg.vnctql(2) != 0;
				}
				else if (name.Equals(esyylf.vnctqi(486175))
					|| name.Equals(esyylf.vnctqi(486144))
					|| name.Equals(esyylf.vnctqi(486154))
					|| name.Equals(esyylf.vnctqi(486201))
					|| name.Equals(esyylf.vnctqi(486188))
					|| name.Equals(esyylf.vnctqi(485584)))
				{
					handled = (byte)esyylg.vnctql(2) != 0;
					result = esyylg.vnctql(2) != 0;
				}
				else if (name.Equals(esyylf.vnctqi(485594)))
				{
					currentCell.gxovsq(element.wsfbdu());
					handled = (byte)esyylg.vnctql(2) != 0;
					result = esyylg.vnctql(2) != 0;
				}
				else if (name.Equals(esyylf.vnctqi(485582)))
				{
					currentCell.gxovsp(element.yhqsot == esyylf.vnctqi(486276));
					handled = (byte)esyylg.vnctql(2) != 0;
					result = esyylg.vnctql(2) != 0;
				}
				else if (name.Equals(esyylf.vnctqi(485617))
					|| name.Equals(esyylf.vnctqi(485600))
					|| name.Equals(esyylf.vnctqi(485615))
					|| name.Equals(esyylf.vnctqi(485532))
					|| name.Equals(esyylf.vnctqi(485535))
					|| name.Equals(esyylf.vnctqi(485530))
					|| name.Equals(esyylf.vnctqi(485516)))
				{
					handled = (byte)esyylg.vnctql(2) != 0;
					result = esyylg.vnctql(2) != 0;
				}
				else if (name.Equals(esyylf.vnctqi(485519)))
				{
					if (currentCell.gxovsb() == -1)
					{
						// Set only while gxovsb is still -1, as wsfbdu plus esyylg.vnctql(149);
						// the next branch sets it unconditionally.
						currentCell.gxovsw(element.wsfbdu() + esyylg.vnctql(149));
					}
					handled = (byte)esyylg.vnctql(2) != 0;
					result = esyylg.vnctql(2) != 0;
				}
				else if (name.Equals(esyylf.vnctqi(485552)))
				{
					currentCell.gxovsw(element.wsfbdu() + esyylg.vnctql(149));
					handled = (byte)esyylg.vnctql(2) != 0;
					result = esyylg.vnctql(2) != 0;
				}
				else if (name.Equals(esyylf.vnctqi(485562))
					|| name.Equals(esyylf.vnctqi(485546)))
				{
					handled = (byte)esyylg.vnctql(2) != 0;
					result = esyylg.vnctql(2) != 0;
				}
			}
			// A separate check under pewjio.dwpkdh that runs regardless of the block above; one
			// name also calls pewjio.dwpked.
			if (pewjio.dwpkdh())
			{
				if (element.yhqson.Equals(esyylf.vnctqi(485471)))
				{
					result = esyylg.vnctql(2) != 0;
				}
				if (element.yhqson.Equals(esyylf.vnctqi(485447)))
				{
					handled = (byte)esyylg.vnctql(2) != 0;
					pewjio.dwpked();
					result = esyylg.vnctql(2) != 0;
				}
			}
			if (!handled)
			{
				// For elements that no branch claimed, dwpkco values 0 through 2 give one result
				// and any other value gives the other.
				switch (pewjio.dwpkco())
				{
				case 0u:
				case 1u:
				case 2u:
					result = esyylg.vnctql(2) != 0;
					break;
				default:
					result = esyylg.vnctql(0) != 0;
					break;
				}
			}
			return result;
		}

		public override bool vnokrq()
		{
			return esyylg.vnctql(2) != 0;
		}

		public override bool vnokrr()
		{
			// Opens a nesting level that the decrement in vnokro closes.
			depth += esyylg.vnctql(2);
			return esyylg.vnctql(2) != 0;
		}

		public override void vnokrt()
		{
		}
	}
}
