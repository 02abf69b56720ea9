/*
 * Turns a stream of tokens and group open/close callbacks into lvmtai rows, each holding lvmtak
 * cells, and adds finished rows to the collection from qfymiw.avfj(). ymhdbw and ymhdbt move a
 * depth counter up and down. When a group closes at depth zero, the row is written to the
 * context's output under its row index and added to the collection. ymhdbu does the per-token
 * work. It runs only while qfymiw.avfq() holds, and it matches the token's wextlz against
 * looked-up names to create rows, pick cells by column and set their properties.
 */
using lpmcpx;
using System;
namespace IronPdf.Extensions
{
internal class lvmszx : lvmszs
{
		public lvmszx()
			: base(null)
		{
		}

		/// <summary>
		/// Takes the output target from the context at construction, so ymhdbt can write to it
		/// later. The parameterless constructor passes null to the base and leaves output unset.
		/// </summary>
		public lvmszx(lvmszj context)
			: base(context)
		{
			this.output = context.avfh();
		}

		public override bool ymhdbr()
		{
			// Adds a row still pending when this callback runs to the shared collection. It has no
			// depth check, unlike ymhdbt.
			if (this.row != null)
			{
				this.qfymiw.avfj().Add(this.row);
			}
			return lvmxrj.dykfqh(1) != 0;
		}

		public override bool ymhdbs(int value)
		{
			return lvmxrj.dykfqh(1) != 0;
		}

		public override bool ymhdbt()
		{
			// Undoes the step made by ymhdbw, so depth shows how many groups are still open.
			this.depth -= lvmxrj.dykfqh(1);
			// Only the outermost close (depth back to zero) finishes a row. Closes of inner groups
			// just lower the counter.
			if (this.row != null && this.depth == 0)
			{
				// The key is the current rowIndex as text and the value is the text of
				// row.upmfah(). A new row token resets rowIndex, and the row-start loop increments
				// it.
				this.output.avfd(this.rowIndex.ToString(), this.row.upmfah().ToString());
				this.qfymiw.avfj().Add(this.row);
			}
			return lvmxrj.dykfqh(1) != 0;
		}

		/// <summary>
		/// Returns whether the token is accepted. done marks that some branch recognised the token.
		/// Without it, the result is decided by qfymiw.fqsshd() at the end.
		/// </summary>
		public override bool ymhdbu(lvmtad token)
		{
			bool result = lvmxrj.dykfqh(1) != 0;
			bool done = (byte)lvmxrj.dykfqh(0) != 0;
			// Every row and cell branch is gated on qfymiw.avfq(). When it is false, only the avfo
			// section and the fallback below can affect the result.
			if (this.qfymiw.avfq())
			{
				done = (byte)lvmxrj.dykfqh(1) != 0;
				if (token.wextlz.Equals(lvmxri.dykfqh(300641)))
				{
					result = lvmxrj.dykfqh(1) != 0;
					this.rowIndex = lvmxrj.dykfqh(0);
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300667)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300623)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					// Starts a new row. The loop starts from a looked-up state and XORs it with
					// another lookup on each pass, so the order of its cases is set by those
					// values, not by their order in the source. The steps inside build a fresh
					// lvmtai over the shared collection, reset depth and set columnIndex to -1.
					// They also bump rowIndex, call upmfai and set result before the loop stops.
					int state = lvmxrj.dykfqh(31);
					bool running = true;
					while (running)
					{
						state ^= lvmxrj.dykfqh(912);
						switch (state)
						{
						case 176:
							this.row.upmfai(lvmxrj.dykfqh(0));
							state = 6;
							break;
						case 177:
							this.depth = lvmxrj.dykfqh(0);
							state = 1;
							break;
						case 178:
							this.rowIndex += lvmxrj.dykfqh(1);
							state = 3;
							break;
						case 179:
							result = lvmxrj.dykfqh(1) != 0;
							state = lvmxrj.dykfqh(32);
							break;
						case 180:
							this.columnIndex = -1;
							state = 0;
							break;
						case 181:
							this.row = new lvmtai(this.qfymiw.avfj());
							state = 2;
							break;
						case 182:
							state = 4;
							break;
						case 183:
							running = false;
							break;
						default:
							state = lvmxrj.dykfqh(31);
							break;
						}
					}
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300618)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300635)))
				{
					// Picks between two upmfai arguments, depending on whether the token has its
					// wextmb flag set and its wextmf text equals a looked-up value.
					if (token.wextmb && token.wextmf == lvmxri.dykfqh(300588))
					{
						this.row.upmfai(lvmxrj.dykfqh(1));
					}
					else
					{
						this.row.upmfai(lvmxrj.dykfqh(0));
					}
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300590)))
				{
					this.row.upmfai(lvmxrj.dykfqh(7));
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300579)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300592)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300553)))
				{
					// Passes the token's wextmf text to row.upmfag. The cell branch calls the same
					// method with an int column index.
					this.row.upmfag(token.wextmf);
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300544)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300564)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300778)))
				{
					// Each cell token moves one column to the right. After a row-start reset to
					// -1, the first cell lands on the column given by adding the lookup to -1.
					this.columnIndex += lvmxrj.dykfqh(1);
					int state = lvmurj.awpm(117);
					bool running = true;
					while (running)
					{
						state ^= lvmxrj.dykfqh(485);
						switch (state)
						{
						case -182:
							done = (byte)lvmxrj.dykfqh(1) != 0;
							state = -25;
							break;
						case -181:
							state = -32;
							break;
						case -180:
							result = lvmxrj.dykfqh(1) != 0;
							state = -28;
							break;
						case -179:
							// Fetches the cell for the current column from the row. The following
							// branches mutate this object, so they rely on a cell token having
							// come first in the row.
							this.cell = this.row.upmfag(this.columnIndex);
							state = -27;
							break;
						case -178:
							this.cell.aucuvw(lvmxrj.dykfqh(0) != 0);
							state = lvmvyq.xlwtub(149);
							break;
						case -177:
							running = false;
							break;
						default:
							state = lvmurj.awpm(117);
							break;
						}
					}
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300796)))
				{
					// Sets aucuvv only while it still reads -1. The first token of this kind to
					// reach the cell wins, and later ones are ignored. Token values 0, 1 and 2 map
					// to three lookups, and any other value leaves the cell unchanged.
					if (this.cell.aucuvv() == -1)
					{
						switch (token.ncavtf())
						{
						case 0:
							this.cell.aucuvv(lvmxrj.dykfqh(0));
							break;
						case 1:
							this.cell.aucuvv(lvmxrj.dykfqh(1));
							break;
						case 2:
							this.cell.aucuvv(lvmxrj.dykfqh(7));
							break;
						}
					}
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300788)))
				{
					// Uses the same 0/1/2 mapping as the branch above but always overwrites, so it
					// can replace a value set earlier.
					switch (token.ncavtf())
					{
					case 0:
						this.cell.aucuvv(lvmxrj.dykfqh(0));
						break;
					case 1:
						this.cell.aucuvv(lvmxrj.dykfqh(1));
						break;
					case 2:
						this.cell.aucuvv(lvmxrj.dykfqh(7));
						break;
					}
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300751)))
				{
					this.cell.aucuwc(token.ncavtf());
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300738)))
				{
					this.cell.aucuvw(lvmxrj.dykfqh(1) != 0);
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300753)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300712)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300706)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300723)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300676)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300696)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300690)))
				{
					this.cell.aucuvy(token.ncavtf());
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300902)))
				{
					// Calls the aucuvv overload with a bool: whether the token text equals the
					// looked-up value.
					this.cell.aucuvv(token.wextmf == lvmxri.dykfqh(300588));
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300923)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300872)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300865)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300884)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300881)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300882)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300836)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300833)))
				{
					if (this.cell.aucuwd() == -1)
					{
						// Stores the token's number shifted by a fixed lookup offset, but only if
						// aucuwd is still -1. The sibling branch below writes the shifted value
						// unconditionally.
						this.cell.aucuwd(token.ncavtf() + lvmxrj.dykfqh(39));
					}
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300856)))
				{
					this.cell.aucuwd(token.ncavtf() + lvmxrj.dykfqh(39));
					// The loop only sets done and result. The order of those steps depends on the
					// lookup values.
					int state = lvmrtt.amnbyg(115);
					bool running = true;
					while (running)
					{
						state ^= lvmxrj.dykfqh(912);
						switch (state)
						{
						case -184:
							done = (byte)lvmxrj.dykfqh(1) != 0;
							state = -8;
							break;
						case -183:
							state = -5;
							break;
						case -182:
							result = lvmxrj.dykfqh(1) != 0;
							state = -7;
							break;
						case -181:
							running = false;
							break;
						default:
							state = lvmrtt.amnbyg(115);
							break;
						}
					}
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300850)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
				else if (token.wextlz.Equals(lvmxri.dykfqh(300802)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					result = lvmxrj.dykfqh(1) != 0;
				}
			}
			// Checked separately from avfq, so these two tokens are handled even when no row is
			// being built.
			if (this.qfymiw.avfo())
			{
				if (token.wextlz.Equals(lvmxri.dykfqh(300817)))
				{
					result = lvmxrj.dykfqh(1) != 0;
				}
				if (token.wextlz.Equals(lvmxri.dykfqh(301033)))
				{
					done = (byte)lvmxrj.dykfqh(1) != 0;
					// Calls qfymiw.avfp() only for this token, and marks the token as handled.
					this.qfymiw.avfp();
					result = lvmxrj.dykfqh(1) != 0;
				}
			}
			// Fallback for unrecognised tokens: states 0, 1 and 2 of qfymiw.fqsshd() share one
			// lookup, and any other state gets a different one.
			if (!done)
			{
				switch (this.qfymiw.fqsshd())
				{
				case 0:
					result = lvmxrj.dykfqh(1) != 0;
					break;
				case 1:
					result = lvmxrj.dykfqh(1) != 0;
					break;
				case 2:
					result = lvmxrj.dykfqh(1) != 0;
					break;
				default:
					result = lvmxrj.dykfqh(0) != 0;
					break;
				}
			}
			return result;
		}

		public override bool ymhdbv()
		{
			return lvmxrj.dykfqh(1) != 0;
		}

		public override bool ymhdbw()
		{
			// Paired with the decrement in ymhdbt. A row is emitted only once every group opened
			// after it has closed.
			this.depth += lvmxrj.dykfqh(1);
			return lvmxrj.dykfqh(1) != 0;
		}

		public override void ymhdby()
		{
		}

		/// <summary>
		/// The cell that the cell-property tokens change. It is replaced each time the column
		/// advances.
		/// </summary>
		private lvmtak cell;

		/// <summary>
		/// Index used as the output key for a finished row.
		/// </summary>
		private int rowIndex;

		/// <summary>
		/// Count of open groups, raised by ymhdbw and lowered by ymhdbt.
		/// </summary>
		private int depth;

		/// <summary>
		/// Output target taken from the context in the constructor. It stays null for the
		/// parameterless constructor.
		/// </summary>
		private lvmszi output;

		/// <summary>
		/// Row being built. It is null until the first row-start token.
		/// </summary>
		private lvmtai row;

		/// <summary>
		/// Column of the current cell. It starts at -1 so that the first cell token's increment
		/// gives the first column.
		/// </summary>
		private int columnIndex = -1;
	}
}
