/*
 * Holds the mutable state of a drawing pass: a table of selectable objects, three current objects,
 * colours, a position, origin and scale values, and a stack of saved copies of itself. Objects are
 * added with gysurt, freed with gysurv and made current with gysury, which also pushes their
 * settings into the esytoe it is given. gysurx pushes a snapshot and gysurw pops back to an
 * earlier one, calling the esytoe as it goes. gysusa and gysusb turn integer coordinates into
 * floats using the origin and scale fields set through the write-only properties.
 */
using System;
using System.Collections;
using System.Drawing;

namespace IronPdf.Extensions
{
	internal sealed class esytuo
	{
		public static int wioayf;
		public static int wioayg;
		public static int wioayh;
		public static int wioayi;
		public static int wioayj;
		public static int wioayk;
		public static int wioayl;
		public static int wioaym;
		public static int wioayn;
		public static int wioayo;
		public static int wioayp;
		public static int wioayq;

		public esytfj wioayr = esytfj.xeksws;
		public esytuj wioays;
		public esytul wioayt;
		public esytun wioayu;
		public Point wioayv;
		public esytfj wioayw = esytfj.xekswh;
		public int wioayx;
		public int wioayy;
		public int wioayz = esyylg.vnctql(2);
		public ArrayList wioaza;
		public int wioazb;
		public int wioazc;
		public Stack wioazd;
		public float wioaze;
		public float wioazf;
		public int wioazg;
		/// <summary>
		/// Instance initializers run after the static constructor has set wioayg and wioayf, so
		/// these two fields start from those computed values rather than zero.
		/// </summary>
		public int wioazh = wioayg;
		public int wioazi = wioayf;

		static esytuo()
		{
			wioayf = esyylg.vnctql(2);
			wioayg = esyylg.vnctql(4);
			wioayh = esyylg.vnctql(81);
			wioayi = esyylg.vnctql(7);
			wioayj = esyylg.vnctql(33);
			wioayk = esyylg.vnctql(0);
			wioayl = esyylg.vnctql(0);
			wioaym = esyylg.vnctql(4);
			wioayn = esyylg.vnctql(0);
			wioayo = esyylg.vnctql(2);
			wioayp = esyylg.vnctql(2);
			wioayq = esyylg.vnctql(4);
		}

		public esytuo()
		{
			wioazd = new Stack();
			wioaza = new ArrayList();
			wioayv = new Point(esyylg.vnctql(0), esyylg.vnctql(0));
			wioayu = new esytun();
			wioays = new esytuj();
			wioayt = new esytul();
		}

		/// <summary>
		/// Builds a snapshot of alqf through the jvdrnr setter and creates no stack or object table
		/// of its own.
		/// </summary>
		public esytuo(esytuo alqf)
		{
			this.jvdrnr = alqf;
		}

		/// <summary>
		/// Scans wioaza from index vnctql(0) in steps of vnctql(2) and stores alqg in the first
		/// null slot it meets, so slots freed by gysurv are reused before the list grows; if it
		/// finds no null slot, alqg is appended.
		/// </summary>
		public void gysurt(esytum alqg)
		{
			for (int i = (int) esyylg.vnctql(0); (i < this.wioaza.Count); i = (int)(i + esyylg.vnctql(2)))
			{
				if ((this.wioaza[i] == null))
				{
					this.wioaza[i] = alqg;
					return;
				}
			}
			this.wioaza.Add(alqg);
		}

		/// <summary>
		/// Calls alqh.sspaye on each loop pass, counting down from the number of saved states; the
		/// stack itself is not popped.
		/// </summary>
		public void gysuru(esytoe alqh)
		{
			for (int i = this.wioazd.Count; (i > esyylg.vnctql(0)); i -= (int) esyylg.vnctql(2))
			{
				alqh.sspaye();
			}
		}

		/// <summary>
		/// Nulls the slot instead of removing it, so the indexes of other objects stay valid; an
		/// index outside the list makes the ArrayList indexer throw.
		/// </summary>
		public void gysurv(int alqi)
		{
			this.wioaza[alqi] = null;
		}

		/// <summary>
		/// A non-negative alqj acts as a target depth, giving the stack size minus alqj, floored at
		/// vnctql(0); a negative alqj counts from the top, e.g. -1 with three saved states gives
		/// Math.Min(1, 3) = 1. Each pass calls alqk.sspaye and pops one state.
		/// </summary>
		public void gysurw(int alqj, esytoe alqk)
		{
			int remaining;
			if (alqj >= esyylg.vnctql(0))
			{
				remaining = Math.Max(this.wioazd.Count - alqj, esyylg.vnctql(0));
			}
			else
			{
				remaining = Math.Min(-alqj, this.wioazd.Count);
			}
			if (remaining == 0)
			{
				return;
			}
			esytuo restored = null;
			while (remaining != 0)
			{
				remaining -= esyylg.vnctql(2);
				alqk.sspaye();
				restored = (esytuo)this.wioazd.Pop();
			}
			// Only the last popped state is copied back, and its wioazd is the same stack this
			// object already holds.
			this.jvdrnr = restored;
		}

		/// <summary>
		/// sspayh is called before the push, matching the sspaye call made for each pop in gysurw.
		/// </summary>
		public void gysurx(esytoe alql)
		{
			alql.sspayh();
			esytuo saved = new esytuo(this);
			this.wioazd.Push(saved);
		}

		/// <summary>
		/// Dispatches on the slot's jjusbn value: the first case makes it the current esytun and
		/// configures alqn, the second makes it the current esytuj, the third the current esytul. A
		/// null slot or any other value does nothing, and a cast throws if the stored object's type
		/// does not match its case.
		/// </summary>
		public void gysury(int alqm, esytoe alqn)
		{
			esytum selected = (esytum)this.wioaza[alqm];
			if (selected == null)
			{
				return;
			}
			switch (selected.jjusbn - esyylg.vnctql(2))
			{
				case 0:
					this.wioayu = (esytun)selected;
					int penStyle = this.wioayu.hqoxcq;
					// The object has already become current here; only the calls on alqn are
					// skipped.
					if (penStyle == esyylg.vnctql(3))
					{
						return;
					}
					esytfj penColor = this.wioayu.hqoxco;
					alqn.sspbak(penColor);
					// Width uses the same wioaze / wioayx ratio as gysusa and is made
					// non-negative; with wioayx zero the float division gives infinity or NaN
					// instead of throwing.
					alqn.sspayt(Math.Abs(this.wioayu.hqoxcp * this.wioaze / this.wioayx));
					switch (penStyle - esyylg.vnctql(2))
					{
						case 0:
							alqn.sspayr(esyylg.vnctqn(190), esyylg.vnctqn(124), esyylg.vnctqn(1));
							return;
						case 1:
							alqn.sspayp(esyylg.vnctqn(123), esyylg.vnctqn(1));
							return;
						case 2:
							alqn.sspayu(esyylf.vnctqi(555933));
							return;
						case 3:
							alqn.sspayu(esyylf.vnctqi(555907));
							return;
						default:
							alqn.sspayo(esyylg.vnctqn(1));
							return;
					}
				case 1:
					this.wioays = (esytuj)selected;
					int brushStyle = this.wioays.welqik;
					// A brushStyle of 0 sends the object's own welqii, a value equal to vnctql(4)
					// sends the wioayr field instead, and any other value sends nothing.
					if (brushStyle == 0)
					{
						alqn.sspbai(this.wioays.welqii);
					}
					else if (brushStyle == esyylg.vnctql(4))
					{
						alqn.sspbai(this.wioayr);
					}
					return;
				case 2:
					this.wioayt = (esytul)selected;
					return;
				default:
					return;
			}
		}

		/// <summary>
		/// Negates alqo when wioazf is below vnctqn(1), then, if wioaze is below vnctqn(1), returns
		/// it subtracted from vnctqo(87).
		/// </summary>
		public float gysurz(float alqo)
		{
			float value = this.wioazf < esyylg.vnctqn(1) ? -alqo : alqo;
			if (this.wioaze < esyylg.vnctqn(1))
			{
				return (float)(esyylg.vnctqo(87) - value);
			}
			return value;
		}

		/// <summary>
		/// Subtracts the origin and scales, e.g. alqp 150, wioazb 50, wioaze 2, wioayx 100 gives
		/// (150 - 50) * 2 / 100 = 2.
		/// </summary>
		public float gysusa(int alqp)
		{
			return ((float)alqp - (float)this.wioazb) * this.wioaze / this.wioayx;
		}

		/// <summary>
		/// The shifted value is divided by wioayy in floating point, subtracted from vnctqn(16) and
		/// then scaled by wioazf.
		/// </summary>
		public float gysusb(int alqq)
		{
			return (esyylg.vnctqn(16) - ((float)alqq - (float)this.wioazc) / this.wioayy) * this.wioazf;
		}

		public int jvdrnf
		{
			get { return this.wioazh; }
			set { this.wioazh = value; }
		}

		public esytfj jvdrng
		{
			get { return this.wioayr; }
			set { this.wioayr = value; }
		}

		public esytuj jvdrnh
		{
			get { return this.wioays; }
		}

		public esytul jvdrni
		{
			get { return this.wioayt; }
		}

		public esytun jvdrnj
		{
			get { return this.wioayu; }
		}

		public Point jvdrnk
		{
			get { return this.wioayv; }
			set { this.wioayv = value; }
		}

		public esytfj jvdrnl
		{
			get { return this.wioayw; }
			set { this.wioayw = value; }
		}

		public int jvdrnm
		{
			set { this.wioayx = value; }
		}

		public int jvdrnn
		{
			set { this.wioayy = value; }
		}

		/// <summary>
		/// Calls sspays only when wioayz was 0, so repeated sets make no further calls; jvdrnp does
		/// the reverse and jvdrnq reports the flag.
		/// </summary>
		public esytoe jvdrno
		{
			set
			{
				if (this.wioayz == 0)
				{
					this.wioayz = esyylg.vnctql(2);
					value.sspays(esyylg.vnctql(2));
				}
			}
		}

		public esytoe jvdrnp
		{
			set
			{
				if (this.wioayz != 0)
				{
					this.wioayz = esyylg.vnctql(0);
					value.sspays(esyylg.vnctql(0));
				}
			}
		}

		public bool jvdrnq
		{
			get { return this.wioayz == esyylg.vnctql(0); }
		}

		/// <summary>
		/// Overwrites every instance field from value; the Stack and ArrayList are shared by
		/// reference, not duplicated, and the static fields are untouched.
		/// </summary>
		public esytuo jvdrnr
		{
			set
			{
				this.wioazd = value.wioazd;
				this.wioayr = value.wioayr;
				this.wioays = value.wioays;
				this.wioayt = value.wioayt;
				this.wioayu = value.wioayu;
				this.wioayv = value.wioayv;
				this.wioayw = value.wioayw;
				this.wioayx = value.wioayx;
				this.wioayy = value.wioayy;
				this.wioayz = value.wioayz;
				this.wioaza = value.wioaza;
				this.wioazb = value.wioazb;
				this.wioazc = value.wioazc;
				this.wioaze = value.wioaze;
				this.wioazf = value.wioazf;
				this.wioazg = value.wioazg;
				this.wioazh = value.wioazh;
				this.wioazi = value.wioazi;
			}
		}

		public int jvdrns
		{
			set { this.wioazb = value; }
		}

		public int jvdrnt
		{
			set { this.wioazc = value; }
		}

		public int jvdrnu
		{
			get { return this.wioazi; }
			set { this.wioazi = value; }
		}

		public float jvdrnv
		{
			set { this.wioaze = value; }
		}

		public float jvdrnw
		{
			set { this.wioazf = value; }
		}

		public int jvdrnx
		{
			get { return this.wioazg; }
			set { this.wioazg = value; }
		}
	}
}
