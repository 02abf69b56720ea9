/*
 * Holds the state that a seyubd target is driven from: a table of objects addressed by index, a
 * stack of saved states, the object currently selected of each kind, and the origin and scale
 * values used to map pixel coordinates into user space. Objects are stored with fbevhz and freed
 * with fbevib. fbevie selects an object by index and sends its settings to a seyubd. Every
 * instance is built by copying all fields from another instance, so copies share its object table
 * and stack.
 */
using System;
using System.Drawing;
using System.Collections;

namespace IronPdf.Extensions {
	internal sealed class seyuhn {
		/// <summary>
		/// Shared values. cpmuqj and cpmuqi also supply the defaults of cpmurk and cpmurl below.
		/// </summary>
		public static int cpmuqi = seyvvw.vgnykc(1);
		public static int cpmuqj = seyvvw.vgnykc(6);
		public static int cpmuqk = seyvvw.vgnykc(82);
		public static int cpmuql = seyvvw.vgnykc(8);
		public static int cpmuqm = seyvvw.vgnykc(5);
		public static int cpmuqn = seyvvw.vgnykc(0);
		public static int cpmuqo = seyvvw.vgnykc(0);
		public static int cpmuqp = seyvvw.vgnykc(6);
		public static int cpmuqq = seyvvw.vgnykc(0);
		public static int cpmuqr = seyvvw.vgnykc(1);
		public static int cpmuqs = seyvvw.vgnykc(1);
		public static int cpmuqt = seyvvw.vgnykc(6);

		public seytsi cpmuqu = seytsi.ndiotl;
		public seyuhi cpmuqv;
		public seyuhk cpmuqw;
		public seyuhm cpmuqx;
		public Point cpmuqy;
		public seytsi cpmuqz = seytsi.ndiota;
		public int cpmura;
		public int cpmurb;
		public int cpmurc = seyvvw.vgnykc(1);
		/// <summary>
		/// Object table. A freed slot holds null, and fbevhz hands it out again.
		/// </summary>
		public ArrayList cpmurd;
		public int cpmure;
		public int cpmurf;
		/// <summary>
		/// Saved states that fbevic pops. Every instance copied from this one shares the same
		/// stack.
		/// </summary>
		public Stack cpmurg;
		public float cpmurh;
		public float cpmuri;
		public int cpmurj;
		public int cpmurk = cpmuqj;
		public int cpmurl = cpmuqi;

		/// <summary>
		/// Copies every field from from_cur through hpobiu. A null argument throws
		/// NullReferenceException there.
		/// </summary>
		public seyuhn(seyuhn from_cur) { hpobiu = from_cur; }

		/// <summary>
		/// Reuses the lowest null slot, so an index freed by fbevib is handed out again. The table
		/// grows only when no slot is free. An index stays valid until it is freed.
		/// </summary>
		public void fbevhz(seyuhl element) {
			/* Find an empty slot */
			int l_i = seyvvw.vgnykc(0);
			while (l_i < cpmurd.Count)
				if (cpmurd[l_i] == null) {
					cpmurd[l_i] = element; return;
				} else {
					l_i = l_i + seyvvw.vgnykc(1);
				}
			/* Failing that, add a new slot */
			cpmurd.Add(element);
		}

		public void fbevia(seyubd in_undo_actions) {
			// Calls dygvre once for each saved state without popping any of them, so the stack and
			// this instance are left unchanged.
			for (int iSize = cpmurg.Count; iSize > seyvvw.vgnykc(0); iSize = iSize - seyvvw.vgnykc(1))
				in_undo_actions.dygvre();
		}

		public void fbevib(int index) { cpmurd[index] = null; }

		public void fbevic(int position, seyubd in_redo_actions) {
			int count;
			// A position that takes this branch is a depth to keep: Count minus position states
			// are popped, floored at the same value. Otherwise the negated position is a count,
			// capped at the stack depth. With five saved states, a position of 2 in the first
			// branch pops three, -2 in the second pops two, and -9 pops all five.
			if (position >= seyvvw.vgnykc(0))
				count = Math.Max(cpmurg.Count - position, seyvvw.vgnykc(0)); else
				count = Math.Min(-position, cpmurg.Count);

			if (count == 0)
				return;

			// Each pop is paired with one dygvre call. Only the last and deepest popped state is
			// copied back, so the states popped before it are discarded.
			seyuhn tmp_sta = null;
			for (; count != 0; count = count - seyvvw.vgnykc(1)) {
				in_redo_actions.dygvre();
				tmp_sta = (seyuhn) cpmurg.Pop();
			}

			hpobiu = tmp_sta;
		}

		public void fbevie(int index, seyubd in_draw) {
			// A freed (null) slot does nothing. The omsnaw tag picks the branch. Each branch
			// records the element as the current one of its kind, which hpobik, hpobil or hpobim
			// can read.
			seyuhl cur_element = (seyuhl) cpmurd[index];
			if (cur_element == null)
				return;

			switch (cur_element.omsnaw - seyvvw.vgnykc(1)) {
			case 0: {
				cpmuqx = (seyuhm) cur_element;
				int action = cpmuqx.motkmd;
				// For this action the method returns before anything reaches in_draw, but the
				// element is still recorded as current.
				if (action == seyvvw.vgnykc(29))
					return;
				seytsi color = cpmuqx.motkmb;
				in_draw.qrajtq(color);
				// The width is scaled by cpmurh / cpmura, the same factor fbevig applies to x, and
				// made positive, so a flipped axis cannot give a negative width.
				in_draw.dygvrt(Math.Abs(cpmuqx.motkmc * cpmurh / cpmura));
				// Each listed action makes one call on in_draw. Any other action falls through to
				// dygvro.
				switch (action - seyvvw.vgnykc(1)) {
				case 0:
					in_draw.dygvrr(seyvvw.vgnyke(190), seyvvw.vgnyke(124), seyvvw.vgnyke(1));
					return;
				case 1:
					in_draw.dygvrp(seyvvw.vgnyke(123), seyvvw.vgnyke(1));
					return;
				case 2:
					in_draw.dygvru(seyvvz.vgnykm("", 62026));
					return;
				case 3:
					in_draw.dygvru(seyvvz.vgnykm("", 61302));
					return;
				}
				in_draw.dygvro(seyvvw.vgnyke(1));
				return;
			}
			case 1: {
				cpmuqv = (seyuhi) cur_element;
				// Only two kind values change in_draw, and the second passes cpmuqu (hpobij)
				// instead of the element's rprtyw. Any other kind only updates the selection.
				int kind = cpmuqv.rprtyy;
				if (kind == 0)
					in_draw.qrajto(cpmuqv.rprtyw);
				else if (kind == seyvvw.vgnykc(6))
					in_draw.qrajto(cpmuqu);
				return;
			}
			case 2:
				// This kind is only recorded as current, and nothing is sent to in_draw.
				cpmuqw = (seyuhk) cur_element;
				return;
			default:
				return;
			}
		}

		/* Convert an angle from user space to page space */
		public float fbevif(float angle) {
			// fbevih multiplies by cpmuri, so a cpmuri below this value flips the vertical axis
			// and the angle's sign is reversed. A cpmurh below it then reflects the angle against
			// a fixed constant.
			float value = cpmuri < seyvvw.vgnyke(1) ? -angle : angle;
			if (cpmurh < seyvvw.vgnyke(1))
				return (float)(seyvvw.vgnykf(88) - value);
			return value;
		}

		/* Convert a pixel coordinate to user space */
		public float fbevig(int x) { return ((float) x - (float) cpmure) * cpmurh / cpmura; }

		/* Convert a pixel coordinate to user space */
		public float fbevih(int y) { return (seyvvw.vgnyke(16) - ((float) y - (float) cpmurf) / cpmurb) * cpmuri; }

		public int hpobii { get { return cpmurk; } set { cpmurk = value; } }
		public seytsi hpobij { get { return cpmuqu; } set { cpmuqu = value; } }
		public seyuhi hpobik { get { return cpmuqv; } }
		public seyuhk hpobil { get { return cpmuqw; } }
		public seyuhm hpobim { get { return cpmuqx; } }
		public Point hpobin { set { cpmuqy = value; } get { return cpmuqy; } }
		public seytsi hpobio { get { return cpmuqz; } set { cpmuqz = value; } }
		public int hpobip { set { cpmura = value; } }
		public int hpobiq { set { cpmurb = value; } }

		/// <summary>
		/// Write-only. It sets the cpmurc flag and calls dygvrs on the given target, but only when
		/// the flag was zero, so repeated sets send nothing more. hpobis makes the opposite change,
		/// and hpobit reads the flag.
		/// </summary>
		public seyubd hpobir {
			set {
				if (cpmurc == 0) {
					cpmurc = seyvvw.vgnykc(1);
					value.dygvrs(seyvvw.vgnykc(1));
				}
			}
		}

		public seyubd hpobis {
			set {
				if (cpmurc != 0) {
					cpmurc = seyvvw.vgnykc(0);
					value.dygvrs(seyvvw.vgnykc(0));
				}
			}
		}

		public bool hpobit { get { return cpmurc == seyvvw.vgnykc(0); } }

		/// <summary>
		/// Copies all eighteen instance fields from value. cpmurd and cpmurg are references, so
		/// both instances then share one object table and one stack.
		/// </summary>
		public seyuhn hpobiu {
			set {
				cpmurg = value.cpmurg;
				cpmurk = value.cpmurk;
				cpmuqu = value.cpmuqu;
				cpmuri = value.cpmuri;
				cpmurd = value.cpmurd;
				cpmurl = value.cpmurl;
				cpmuqw = value.cpmuqw;
				cpmuqx = value.cpmuqx;
				cpmure = value.cpmure;
				cpmurf = value.cpmurf;
				cpmuqz = value.cpmuqz;
				cpmurc = value.cpmurc;
				cpmuqv = value.cpmuqv;
				cpmura = value.cpmura;
				cpmurh = value.cpmurh;
				cpmurj = value.cpmurj;
				cpmuqy = value.cpmuqy;
				cpmurb = value.cpmurb;
			}
		}

		public int hpobiv { set { cpmure = value; } }
		public int hpobiw { set { cpmurf = value; } }
		public int hpobix { get { return cpmurl; } set { cpmurl = value; } }
		public float hpobiy { set { cpmurh = value; } }
		public float hpobiz { set { cpmuri = value; } }
		public int hpobja { get { return cpmurj; } set { cpmurj = value; } }
	}
}
