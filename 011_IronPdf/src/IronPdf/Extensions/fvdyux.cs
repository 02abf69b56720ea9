/*
 * Holds drawing state for a playback: an object table (lmnpno) whose slots are filled, freed and
 * selected by index, and the current object of each of three kinds. It also keeps a stack (lmnpnr)
 * of saved states and the origins and scales that turn integer coordinates into floats. xuotgw
 * looks up a slot and passes values from the selected record to the fvdyon it is given. xuotgv
 * pushes a new instance that wraps this one, and xuotgu pops back to a chosen depth. lmnpno and
 * lmnpnr must be assigned before the methods that read them run, or they throw
 * NullReferenceException.
 */
using System;
using System.Collections;
using System.Drawing;


namespace IronPdf.Extensions
{
	internal sealed partial class fvdyux
	{
		public fvdyus lmnpng;
		public fvdyuu lmnpnh;
		public fvdyuw lmnpni;
		/// <summary>
		/// Value passed to yldjrg when a selected fvdyus has mode igfdbs(2); read and written
		/// through jmsgrn.
		/// </summary>
		public fvdyfs lmnpnf = fvdyfs.wlgnkq;
		public Point lmnpnj;
		public fvdyfs lmnpnk = fvdyfs.wlgnkf;
		public int lmnpnl;
		public int lmnpnm;
		/// <summary>
		/// Flag that jmsgrv and jmsgrw toggle; jmsgrx reports whether it equals igfdbs(0).
		/// </summary>
		public int lmnpnn = fvedlp.igfdbs(1);
		/// <summary>
		/// Object table indexed by the ints given to xuotgt and xuotgw; null entries are free slots
		/// that xuotgr fills before it appends.
		/// </summary>
		public ArrayList lmnpno;
		public int lmnpnp;
		public int lmnpnq;
		/// <summary>
		/// Instance initializers run after the static constructor has finished, so lmnpnv and
		/// lmnpnw get the values it assigned to lmnpmu and lmnpmt.
		/// </summary>
		public int lmnpnv = lmnpmu;
		public int lmnpnw = lmnpmt;
		/// <summary>
		/// Stack of instances pushed by xuotgv and popped by xuotgu; its Count is the current save
		/// depth that xuotgu measures against.
		/// </summary>
		public Stack lmnpnr;
		/// <summary>
		/// Scale numerator read by xuotgy, by the width computed in xuotgw and by the sign test in
		/// xuotgx; set through jmsgsc.
		/// </summary>
		public float lmnpns;
		/// <summary>
		/// Scale factor for xuotgz and the other sign test in xuotgx; set through jmsgsd.
		/// </summary>
		public float lmnpnt;
		public int lmnpnu;

		public static int lmnpmt;

		public static int lmnpmu;

		public static int lmnpmv;

		public static int lmnpmw;

		public static int lmnpmx;

		public static int lmnpmy;

		public static int lmnpmz;

		public static int lmnpna;

		public static int lmnpnb;

		public static int lmnpnc;

		public static int lmnpnd;

		public static int lmnpne;


		/// <summary>
		/// Keeps a reference to allj in jmsgry and copies none of its fields; xuotgv passes this,
		/// and xuotgu later assigns a popped instance back to jmsgry.
		/// </summary>
		public fvdyux(fvdyux allj)
		{
			jmsgry = allj;
		}

		/// <summary>
		/// Sets lmnpmt directly, then fills the remaining static ints in a dispatch loop: the outer
		/// steps choose the branch, and in the field switch each case assigns one static and moves
		/// field on, until the case that returns.
		/// </summary>
		static fvdyux()
		{
			lmnpmt = fvedlp.igfdbs(1);
			int field = fvedlp.igfdbs(79);
			int state = -1;
			int selector = 0;
			int step = 1;
			while (true)
			{
				switch (step)
				{
				case 0:
					field ^= fvedlp.igfdbs(135);
					state = fvecis.mcinsk.rcxdgt(29);
					selector = fvedlp.igfdbs(80);
					step = 2;
					break;
				case 1:
					state ^= fvedlp.igfdbs(132);
					selector = fvedlp.igfdbs(58);
					step = 2;
					break;
				case 2:
					selector ^= fvedlp.igfdbs(129);
					switch (selector - 91)
					{
					case 0:
						state = fvecis.mcinsk.rcxdgt(29);
						selector = fvedlp.igfdbs(80);
						break;
					case 1:
						step = 3;
						break;
					case 2:
						selector = 13;
						break;
					case 3:
						step = 1;
						break;
					default:
						selector = fvedlp.igfdbs(58);
						break;
					}
					break;
				case 3:
					switch (state)
					{
					case -87:
						state = fvdvse.vvsmav(32);
						step = 1;
						break;
					case -86:
						switch (field)
						{
						case 90:
							lmnpnb = fvedlp.igfdbs(0);
							field = 53;
							break;
						case 91:
							lmnpmu = fvedlp.igfdbs(2);
							field = 50;
							break;
						case 92:
							lmnpne = fvedlp.igfdbs(2);
							field = 48;
							break;
						case 93:
							field = 11;
							break;
						case 94:
							lmnpmz = fvedlp.igfdbs(0);
							field = 52;
							break;
						case 95:
							lmnpmx = fvedlp.igfdbs(32);
							field = 54;
							break;
						case 96:
							lmnpmy = fvedlp.igfdbs(0);
							field = fvedlp.igfdbs(4);
							break;
						case 97:
							lmnpmw = fvedlp.igfdbs(4);
							field = 9;
							break;
						case 98:
							lmnpna = fvedlp.igfdbs(2);
							field = 12;
							break;
						case 99:
							lmnpnc = fvedlp.igfdbs(1);
							field = 51;
							break;
						case 100:
							lmnpmv = fvedlp.igfdbs(88);
							field = 55;
							break;
						case 101:
							lmnpnd = fvedlp.igfdbs(1);
							field = 10;
							break;
						case 102:
							return;
						default:
							state = -8;
							step = 1;
							continue;
						}
						step = 0;
						break;
					case -85:
						field = fvedlp.igfdbs(79);
						state = -1;
						step = 1;
						break;
					case -84:
						step = 0;
						break;
					default:
						selector = 11;
						step = 2;
						break;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Puts allk in the lowest null slot, so an index freed by xuotgt is reused, and appends
		/// only when no slot is free. For example, [a, null, c] becomes [a, allk, c], while [a, b]
		/// grows to [a, b, allk].
		/// </summary>
		public void xuotgr(fvdyuv allk)
		{
			for (int i = fvedlp.igfdbs(0); i < lmnpno.Count; i += fvedlp.igfdbs(1))
			{
				object entry = lmnpno[i];
				if (entry == null)
				{
					lmnpno[i] = allk;
					return;
				}
			}
			lmnpno.Add(allk);
		}

		/// <summary>
		/// Calls xodftx once for each saved entry, with the count read once at the start; the stack
		/// itself is not popped.
		/// </summary>
		public void xuotgs(fvdyon alll)
		{
			for (int remaining = lmnpnr.Count; remaining > fvedlp.igfdbs(0); remaining -= fvedlp.igfdbs(1))
			{
				alll.xodftx();
			}
		}

		/// <summary>
		/// Frees a slot by nulling it without shrinking the list, so other indexes stay valid; an
		/// index outside the list throws ArgumentOutOfRangeException.
		/// </summary>
		public void xuotgt(int allm)
		{
			lmnpno[allm] = null;
		}

		/// <summary>
		/// A non-negative alln is an absolute depth to unwind to, and a negative one is a relative
		/// count clamped to the stack size. With 5 saved entries, alln = -2 pops 2 and alln = -9
		/// pops all 5.
		/// </summary>
		public void xuotgu(int alln, fvdyon allo)
		{
			int count;
			if (alln >= fvedlp.igfdbs(0))
			{
				count = Math.Max(lmnpnr.Count - alln, fvedlp.igfdbs(0));
			}
			else
			{
				count = Math.Min(-alln, lmnpnr.Count);
			}
			if (count == 0)
			{
				return;
			}
			fvdyux restored = null;
			// Each pop is paired with one xodftx call on allo, and only the last instance popped,
			// the deepest one reached, is assigned to jmsgry.
			for (int remaining = count; remaining != 0; remaining -= fvedlp.igfdbs(1))
			{
				allo.xodftx();
				restored = (fvdyux)lmnpnr.Pop();
			}
			jmsgry = restored;
		}

		/// <summary>
		/// Calls xodfua on allp first; the loop then creates new fvdyux(this) and pushes it onto
		/// lmnpnr, which gives xuotgu a level to unwind to.
		/// </summary>
		public void xuotgv(fvdyon allp)
		{
			fvdyux saved = null;
			allp.xodfua();
			int state = fvdvse.vvsmav(30);
			int branch = 11;
			int selector = 0;
			int step = 1;
			while (true)
			{
				switch (step)
				{
				case 0:
					state ^= fvedlp.igfdbs(139);
					branch = fvedlp.igfdbs(80);
					selector = -24;
					step = 2;
					break;
				case 1:
					branch ^= fvedlp.igfdbs(136);
					selector = fvdvse.vvsmav(28);
					step = 2;
					break;
				case 2:
					selector ^= fvedlp.igfdbs(137);
					switch (selector + 83)
					{
					case 0:
						step = 3;
						break;
					case 1:
						selector = -10;
						break;
					case 2:
						branch = fvedlp.igfdbs(80);
						selector = -24;
						break;
					case 3:
						step = 1;
						break;
					default:
						selector = fvdvse.vvsmav(28);
						break;
					}
					break;
				case 3:
					switch (branch - 89)
					{
					case 0:
						step = 4;
						break;
					case 1:
						branch = 13;
						step = 1;
						break;
					case 2:
						state = fvdvse.vvsmav(30);
						branch = 11;
						step = 1;
						break;
					case 3:
						step = 0;
						break;
					default:
						selector = fvecis.mcinsk.rcxdgt(24);
						step = 2;
						break;
					}
					break;
				case 4:
					switch (state)
					{
					case -90:
						lmnpnr.Push(saved);
						state = -14;
						step = 0;
						break;
					case -89:
						state = fvdvse.vvsmav(35);
						step = 0;
						break;
					case -88:
						saved = new fvdyux(this);
						state = -3;
						step = 0;
						break;
					case -87:
						return;
					default:
						branch = fvedlp.igfdbs(58);
						step = 1;
						break;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Selects the record in slot allq and ignores a freed slot. The record's vibhrh tag
		/// decides which current-object field takes it: an fvdyus may also send a value to yldjrg,
		/// an fvdyuu is only stored, an fvdyuw goes on to the code below, and other tags do
		/// nothing.
		/// </summary>
		public void xuotgw(int allq, fvdyon allr)
		{
			int mode = 0;
			fvdyfs color = default(fvdyfs);
			fvdyuv record = (fvdyuv)lmnpno[allq];
			if (record == null)
			{
				return;
			}
			switch (record.vibhrh - fvedlp.igfdbs(1))
			{
			case 0:
				lmnpni = (fvdyuw)record;
				break;
			case 1:
				lmnpng = (fvdyus)record;
				// pkbbjm decides what reaches yldjrg: zero sends the record's own pkbbjk,
				// igfdbs(2) sends lmnpnf, and any other mode sends nothing.
				mode = lmnpng.pkbbjm;
				if (mode == 0)
				{
					allr.yldjrg(lmnpng.pkbbjk);
					return;
				}
				if (mode != fvedlp.igfdbs(2))
				{
					return;
				}
				allr.yldjrg(lmnpnf);
				return;
			case 2:
				lmnpnh = (fvdyuu)record;
				return;
			default:
				return;
			}

			// Copies the fvdyuw's mode (jviuwi) and color (jviuwg) into locals, and leaves the
			// method when the mode equals igfdbs(26).
			int state = fvdvse.vvsmav(31);
			int selector = fvedlp.igfdbs(13);
			bool drawing = false;
			while (!drawing)
			{
				selector ^= fvedlp.igfdbs(130);
				switch (selector)
				{
				case 82:
					state = fvdvse.vvsmav(31);
					selector = fvedlp.igfdbs(13);
					break;
				case 83:
					switch (state)
					{
					case -86:
						mode = lmnpni.jviuwi;
						state = -15;
						break;
					case -85:
						if (mode == fvedlp.igfdbs(26))
						{
							return;
						}
						state = -10;
						break;
					case -84:
						color = lmnpni.jviuwg;
						state = fveabv.jphubt(54);
						break;
					case -83:
						state = -9;
						break;
					case -82:
						drawing = true;
						continue;
					default:
						selector = 3;
						continue;
					}
					state ^= fvedlp.igfdbs(44);
					selector = fvedlp.igfdbs(2);
					break;
				case 84:
					selector = 5;
					break;
				case 85:
					state ^= fvedlp.igfdbs(44);
					selector = fvedlp.igfdbs(2);
					break;
				default:
					selector = fvedlp.igfdbs(2);
					break;
				}
			}

			// Sends allr the width abs(jviuwh * lmnpns / lmnpnl), for example abs(3 * -2 / 4) =
			// 1.5, along with the color and a call chosen by mode. Each mode handled in the inner
			// switch returns after its call. Because the division is float, lmnpnl = 0 gives
			// infinity or NaN rather than an exception.
			int action = fvdvse.vvsmav(35);
			while (true)
			{
				action ^= fvedlp.igfdbs(129);
				switch (action)
				{
				case -86:
					allr.xodfum(Math.Abs(lmnpni.jviuwh * lmnpns / lmnpnl));
					action = -5;
					break;
				case -85:
					switch (mode - fvedlp.igfdbs(1))
					{
					case 0:
						allr.xodfuk(fvedlp.igfdbu(190), fvedlp.igfdbu(124), fvedlp.igfdbu(1));
						return;
					case 1:
						allr.xodfui(fvedlp.igfdbu(123), fvedlp.igfdbu(1));
						return;
					case 2:
						allr.xodfun(fvedlo.igfdbp(550360));
						return;
					case 3:
						allr.xodfun(fvedlo.igfdbp(550314));
						return;
					}
					action = -2;
					break;
				case -84:
					allr.yldjrh(color);
					action = -6;
					break;
				case -83:
					action = fvdzyk.gmplny(14);
					break;
				case -82:
					allr.xodfuh(fvedlp.igfdbu(1));
					return;
				default:
					action = fvdvse.vvsmav(35);
					break;
				}
			}
		}

		/// <summary>
		/// Negates alls when lmnpnt is below igfdbu(1). When lmnpns is below that same value, it
		/// returns igfdbv(87) minus the result, so the sign of each scale separately flips or
		/// reflects the value.
		/// </summary>
		public float xuotgx(float alls)
		{
			float value = lmnpnt < fvedlp.igfdbu(1) ? -alls : alls;
			double result;
			if (lmnpns < fvedlp.igfdbu(1))
			{
				result = fvedlp.igfdbv(87) - value;
			}
			else
			{
				result = value;
			}
			return (float)result;
		}

		/// <summary>
		/// Subtracts the origin lmnpnp and scales by lmnpns / lmnpnl. For example, allt = 150,
		/// lmnpnp = 50, lmnpns = 2 and lmnpnl = 100 give 100 * 2 / 100 = 2. With lmnpnl = 0 the
		/// float arithmetic yields infinity or NaN.
		/// </summary>
		public float xuotgy(int allt)
		{
			return ((float)allt - (float)lmnpnp) * lmnpns / lmnpnl;
		}

		/// <summary>
		/// Offsets by lmnpnq, divides by lmnpnm, subtracts the result from igfdbu(16) and
		/// multiplies by lmnpnt, so the axis runs opposite to xuotgy's when lmnpnt is positive.
		/// </summary>
		public float xuotgz(int allu)
		{
			return (fvedlp.igfdbu(16) - ((float)allu - (float)lmnpnq) / lmnpnm) * lmnpnt;
		}

		public int jmsgrm
		{
			get { return lmnpnv; }
			set { lmnpnv = value; }
		}

		public fvdyfs jmsgrn
		{
			get { return lmnpnf; }
			set { lmnpnf = value; }
		}

		public fvdyus jmsgro
		{
			get { return lmnpng; }
		}

		public fvdyuu jmsgrp
		{
			get { return lmnpnh; }
		}

		public fvdyuw jmsgrq
		{
			get { return lmnpni; }
		}

		public Point jmsgrr
		{
			get { return lmnpnj; }
			set { lmnpnj = value; }
		}

		public fvdyfs jmsgrs
		{
			get { return lmnpnk; }
			set { lmnpnk = value; }
		}

		/// <summary>
		/// These write-only setters (jmsgrt, jmsgru, jmsgrz, jmsgsa, jmsgsc, jmsgsd) supply the
		/// divisors, origins and scales that xuotgx, xuotgy, xuotgz and xuotgw read.
		/// </summary>
		public int jmsgrt
		{
			set { lmnpnl = value; }
		}

		public int jmsgru
		{
			set { lmnpnm = value; }
		}

		public fvdyon jmsgrv
		{
			// Sets the flag to igfdbs(1) and calls value.xodful only when lmnpnn is currently
			// zero.
			set
			{
				if (lmnpnn == 0)
				{
					lmnpnn = fvedlp.igfdbs(1);
					value.xodful(fvedlp.igfdbs(1));
				}
			}
		}

		public fvdyon jmsgrw
		{
			// Counterpart of jmsgrv: resets the flag to igfdbs(0) and calls value.xodful only when
			// lmnpnn is non-zero.
			set
			{
				if (lmnpnn != 0)
				{
					lmnpnn = fvedlp.igfdbs(0);
					value.xodful(fvedlp.igfdbs(0));
				}
			}
		}

		public bool jmsgrx
		{
			get { return lmnpnn == fvedlp.igfdbs(0); }
		}

		public int jmsgrz
		{
			set { lmnpnp = value; }
		}

		public int jmsgsa
		{
			set { lmnpnq = value; }
		}

		public int jmsgsb
		{
			get { return lmnpnw; }
			set { lmnpnw = value; }
		}

		public float jmsgsc
		{
			set { lmnpns = value; }
		}

		public float jmsgsd
		{
			set { lmnpnt = value; }
		}

		public int jmsgse
		{
			get { return lmnpnu; }
			set { lmnpnu = value; }
		}
	}
}
