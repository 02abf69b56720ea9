/*
 * Reads declarations from a token stream that gpasrj supplies, reporting problems through gpastm
 * and related calls at the position eyipqd. gpasqz finds or creates an fvedea entry in eyippx and
 * reads its content, either as nested groups with gpasra or as a name list with gpasrc. gpasrd
 * builds fvedec entries, and gpasre reads a similar form without storing it; both use gpasri to
 * read one or two identifier strings. gpasrf and gpasrg pass eyipqk or null to eyippv between
 * calls to gpastf and gpaste, and gpasrh checks two short token sequences.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed partial class fveddw : fvedck
	{
		private void gpasqz()
		{
			fveddw.ptlrti token = this.gpasrj(fvedlp.igfdbs(1) != 0);
			if ((int)token != fvedlp.igfdbs(87))
			{
				this.gpastm();
				return;
			}
			fvedby name = this.gpassy(fvedlp.igfdbs(1) != 0);
			fvedea elementDecl;
			// A name missing from vvpdlm is moved out of vvpdln if it is there, or else created
			// from name and name.bukmbi. Either way it ends up in vvpdlm, and a moved entry is no
			// longer kept in vvpdln.
			if (!this.eyippx.vvpdlm.TryGetValue(name, out elementDecl))
			{
				if (this.eyippx.vvpdln.TryGetValue(name, out elementDecl))
				{
					this.eyippx.vvpdln.Remove(name);
				}
				else
				{
					elementDecl = new fvedea(name, name.bukmbi);
				}
				this.eyippx.vvpdlm.Add(name, elementDecl);
			}
			elementDecl.kdhpyo = this.gptxdm == (fvedlp.igfdbs(0) != 0);
			token = this.gpasrj(fvedlp.igfdbs(1) != 0);
			// Two token kinds go straight to the closing check. A third is followed by a token
			// that picks gpasra or gpasrc. Any other token goes to gpastm and ends the method.
			if ((int)token != fvedlp.igfdbs(102) && (int)token != fvedlp.igfdbs(78))
			{
				if ((int)token != fvedlp.igfdbs(91))
				{
					this.gpastm();
					return;
				}
				token = this.gpasrj(fvedlp.igfdbs(0) != 0);
				if ((int)token == fvedlp.igfdbs(31))
				{
					this.gpasra();
				}
				else if ((int)token == fvedlp.igfdbs(12))
				{
					this.gpasrc();
				}
				else
				{
					this.gpastm();
					return;
				}
			}
			// A missing closing token is reported through gpastt at the current eyipqd, not
			// through gpastm.
			if ((int)this.gpasrj(fvedlp.igfdbs(0) != 0) != fvedlp.igfdbs(93))
			{
				this.gpastt(this.eyipqd, fvedlo.igfdbp(736995));
			}
		}

		/// <summary>
		/// Nested groups are handled with an explicit stack of ptlrtl frames instead of recursion.
		/// Each frame keeps in jcoyul the last separator kind seen in its group, and the switch
		/// below calls gpastn when a group uses both kinds. The first frame stands for a group
		/// whose opening token the caller already read.
		/// </summary>
		private void gpasra()
		{
			Stack<fveddw.ptlrtl> frames = new Stack<fveddw.ptlrtl>();
			fveddw.ptlrtl frame = new fveddw.ptlrtl();
			frames.Push(frame);
			bool expectItem = true;
			for (;;)
			{
				bool closeGroup = false;
				if (expectItem)
				{
					fveddw.ptlrti token = this.gpasrj(fvedlp.igfdbs(0) != 0);
					if ((int)token == fvedlp.igfdbs(91))
					{
						// The loop continues without reading a separator, so the next token is
						// taken as the first item of the new group.
						frame = new fveddw.ptlrtl();
						frames.Push(frame);
						continue;
					}
					if ((int)token == fvedlp.igfdbs(87))
					{
						this.gpassy(fvedlp.igfdbs(1) != 0);
						this.gpasrb();
					}
					else if ((int)token == fvedlp.igfdbs(93))
					{
						this.gpastn(this.eyipqd, fvedax.tqurbv);
						closeGroup = true;
					}
					else
					{
						this.gpastm();
						closeGroup = true;
					}
				}
				if (!closeGroup)
				{
					// After an item, a separator is read: one kind ends the group after gpasrb
					// reads one more token, and two other kinds are compared with jcoyul.
					fveddw.ptlrti separator = this.gpasrj(fvedlp.igfdbs(0) != 0);
					expectItem = true;
					switch ((int)separator - fvedlp.igfdbs(92))
					{
					case 0:
						this.gpasrb();
						closeGroup = true;
						break;
					case 1:
						this.gpastn(this.eyipqd, fvedax.tqurbv);
						closeGroup = true;
						break;
					case 2:
						if ((int)frame.jcoyul == fvedlp.igfdbs(101))
						{
							this.gpastn(this.eyipqd, fvedax.tqurbv);
						}
						frame.jcoyul = (fveddw.ptlrti)fvedlp.igfdbs(65);
						break;
					default:
						if ((int)separator != fvedlp.igfdbs(101))
						{
							this.gpastm();
							closeGroup = true;
						}
						else
						{
							if ((int)frame.jcoyul == fvedlp.igfdbs(65))
							{
								this.gpastn(this.eyipqd, fvedax.tqurbv);
							}
							frame.jcoyul = (fveddw.ptlrti)fvedlp.igfdbs(101);
						}
						break;
					}
				}
				if (closeGroup)
				{
					// Popping a frame hands control back to the parent group, which expects a
					// separator next. With one nested group open Count is 2; closing it leaves 1,
					// and the outer frame becomes current.
					frames.Pop();
					if (frames.Count <= fvedlp.igfdbs(0))
					{
						return;
					}
					frame = frames.Peek();
					expectItem = false;
				}
			}
		}

		private void gpasrb()
		{
			// Reads one token and discards its result.
			this.gpasrj(fvedlp.igfdbs(0) != 0);
		}

		private void gpasrc()
		{
			// hasNames becomes set once a list separator has been seen. The token after the
			// terminator is read in every case, but it is checked only when hasNames is set.
			bool hasNames = fvedlp.igfdbs(0) != 0;
			for (;;)
			{
				fveddw.ptlrti token = this.gpasrj(fvedlp.igfdbs(0) != 0);
				if ((int)token == fvedlp.igfdbs(92))
				{
					if ((int)this.gpasrj(fvedlp.igfdbs(0) != 0) != fvedlp.igfdbs(76) && hasNames)
					{
						this.gpastt(this.eyipqd, fvedlo.igfdbp(736993));
					}
					return;
				}
				if ((int)token == fvedlp.igfdbs(65))
				{
					if (!hasNames)
					{
						hasNames = fvedlp.igfdbs(1) != 0;
					}
					// Each separator must be followed by a name token; any other sequence goes to
					// gpastm and the loop goes on.
					if ((int)this.gpasrj(fvedlp.igfdbs(0) != 0) == fvedlp.igfdbs(87))
					{
						this.gpassy(fvedlp.igfdbs(1) != 0);
						continue;
					}
				}
				this.gpastm();
			}
		}

		private void gpasrd()
		{
			bool isParameter = fvedlp.igfdbs(0) != 0;
			fvedec entity = null;
			// An optional leading token sets isParameter, and then a required token must come
			// before the name.
			fveddw.ptlrti token = this.gpasrj(fvedlp.igfdbs(1) != 0);
			if ((int)token != fvedlp.igfdbs(88))
			{
				if ((int)token != fvedlp.igfdbs(98))
				{
					this.gpastm();
					return;
				}
				isParameter = fvedlp.igfdbs(1) != 0;
				if ((int)this.gpasrj(fvedlp.igfdbs(1) != 0) != fvedlp.igfdbs(88))
				{
					this.gpastm();
					return;
				}
			}
			fvedby name = this.gpassy(fvedlp.igfdbs(0) != 0);
			entity = new fvedec(name, isParameter);
			entity.nnskrs = this.gptxdu;
			entity.nnskru = ((this.eyipqu.Length == 0) ? this.eyipqt : this.eyipqu);
			// The entity is stored before its body is parsed, and only if the name is new. A later
			// duplicate is still parsed but not stored, and if parsing fails, a partly filled
			// entity stays in the map.
			if (isParameter)
			{
				if (!this.eyippx.vvpdlp.ContainsKey(name))
				{
					this.eyippx.vvpdlp.Add(name, entity);
				}
			}
			else if (!this.eyippx.vvpdlo.ContainsKey(name))
			{
				this.eyippx.vvpdlo.Add(name, entity);
			}
			entity.nnskrn = this.gptxdm == (fvedlp.igfdbs(0) != 0);
			entity.nnskrt = fvedlp.igfdbs(1) != 0;
			token = this.gpasrj(fvedlp.igfdbs(1) != 0);
			switch ((int)token - fvedlp.igfdbs(56))
			{
			case 0:
			case 1:
			{
				string publicId;
				string systemId;
				this.gpasri(token, (fveddw.ptlrti)fvedlp.igfdbs(79), out publicId, out systemId);
				entity.nnskrm = fvedlp.igfdbs(1) != 0;
				entity.nnskrl = publicId;
				entity.nnskrk = systemId;
				// An optional trailing name is stored in nnskro, after gpastt is called for
				// parameter entries and gpasto when eyipqh is false.
				if ((int)this.gpasrj(fvedlp.igfdbs(0) != 0) == fvedlp.igfdbs(97))
				{
					if (isParameter)
					{
						this.gpastt(this.eyipqd - fvedlp.igfdbs(26), fvedlo.igfdbp(736999));
					}
					if (!this.eyipqh)
					{
						this.gpasto(this.eyipqd - fvedlp.igfdbs(26), fvedax.tquqyx, fvedlo.igfdbp(736997));
					}
					if ((int)this.gpasrj(fvedlp.igfdbs(1) != 0) != fvedlp.igfdbs(88))
					{
						this.gpastm();
						return;
					}
					entity.nnskro = this.gpassy(fvedlp.igfdbs(0) != 0);
				}
				break;
			}
			case 2:
				// nnskrp takes the string from gpastb, and nnskrq and nnskrr copy the counters
				// that eyipqr holds at that moment.
				entity.nnskrp = this.gpastb();
				entity.nnskrq = this.eyipqr.mvbbui;
				entity.nnskrr = this.eyipqr.mvbbuj;
				break;
			default:
				this.gpastm();
				return;
			}
			// nnskrt is changed from the value given above only when the closing token is found.
			if ((int)this.gpasrj(fvedlp.igfdbs(0) != 0) == fvedlp.igfdbs(93))
			{
				entity.nnskrt = fvedlp.igfdbs(0) != 0;
				return;
			}
			this.gpastm();
		}

		private void gpasre()
		{
			// A mismatch here or below goes to gpastm, but reading continues, and the name is
			// discarded.
			if ((int)this.gpasrj(fvedlp.igfdbs(1) != 0) != fvedlp.igfdbs(88))
			{
				this.gpastm();
			}
			this.gpassy(fvedlp.igfdbs(0) != 0);
			fveddw.ptlrti token = this.gpasrj(fvedlp.igfdbs(1) != 0);
			if ((int)token == fvedlp.igfdbs(77) || (int)token == fvedlp.igfdbs(56))
			{
				string publicId;
				string systemId;
				// In gpasri this bxhy kind lets the second string be missing without a report.
				this.gpasri(token, (fveddw.ptlrti)fvedlp.igfdbs(4), out publicId, out systemId);
			}
			else
			{
				this.gpastm();
			}
			if ((int)this.gpasrj(fvedlp.igfdbs(0) != 0) != fvedlp.igfdbs(93))
			{
				this.gpastm();
			}
		}

		private void gpasrf()
		{
			// gpastf comes first and gpaste last. In between, eyippv.uegois receives eyipqk,
			// labeled through gbgnud, only when gptxdo is set.
			this.gpastf();
			bool flag = this.gptxdo;
			if (flag)
			{
				this.eyipqk.gbgnud(fvedlo.igfdbp(737007));
				this.eyippv.uegois(this.eyipqk);
			}
			else
			{
				this.eyippv.uegois(null);
			}
			this.gpaste();
		}

		private void gpasrg()
		{
			this.gpastf();
			bool flag = this.gptxdo;
			if (flag)
			{
				this.eyipqk.gbgnud(fvedlo.igfdbp(737011));
				this.eyippv.uegoir(this.eyipqk);
			}
			else
			{
				this.eyippv.uegoir(null);
			}
			this.gpaste();
		}

		private void gpasrh()
		{
			fveddw.ptlrti token = this.gpasrj(fvedlp.igfdbs(0) != 0);
			if ((int)token == fvedlp.igfdbs(60))
			{
				if ((int)this.gpasrj(fvedlp.igfdbs(0) != 0) == fvedlp.igfdbs(94) && (int)this.gpasrj(fvedlp.igfdbs(0) != 0) == fvedlp.igfdbs(83))
				{
					return;
				}
			}
			else if ((int)token == fvedlp.igfdbs(67) && (int)this.gpasrj(fvedlp.igfdbs(0) != 0) == fvedlp.igfdbs(94))
			{
				// Only the second accepted sequence increments the counter eyipqq. Any other
				// sequence goes to gpastm.
				this.eyipqq += fvedlp.igfdbs(1);
				return;
			}
			this.gpastm();
		}

		private void gpasri(fveddw.ptlrti bxhx, fveddw.ptlrti bxhy, out string bxhz, out string bxia)
		{
			// position is taken before any token is read, so callbacks get the start of the
			// construct. bxhz and bxia start as null, so a part that is not read comes back as
			// null.
			fvedbk position = new fvedbk(this.gptxds, this.gptxdt - fvedlp.igfdbs(32));
			bxhz = (bxia = null);
			if ((int)this.gpasrj(fvedlp.igfdbs(1) != 0) != fvedlp.igfdbs(95))
			{
				this.gpastu(this.eyipqd, fvedlo.igfdbp(737008), fvedlo.igfdbp(737014));
			}
			if ((int)bxhx == fvedlp.igfdbs(77))
			{
				bxia = this.gpastb();
				if (bxia.IndexOf((char)fvedlp.igfdbs(95)) >= fvedlp.igfdbs(0))
				{
					// The offset points at the start of the string, one past its opening
					// delimiter. With eyipqd at 50 and a 10-character bxia, the offset is 39.
					this.gpastp(this.eyipqd - bxia.Length - fvedlp.igfdbs(1), fvedax.tqurbw, new string[]
					{
						bxia.Substring(bxia.IndexOf((char)fvedlp.igfdbs(95))),
						bxia
					});
				}
				// mvbbuj is incremented before each eyippv callback, so each call sees a new
				// count.
				if ((int)bxhy == fvedlp.igfdbs(96) && !this.eyipqn)
				{
					this.eyipqr.mvbbuj += fvedlp.igfdbs(1);
					this.eyippv.uegoix(bxia, position, this.eyipqr);
				}
				return;
			}
			bxhz = this.gpastb();
			int index;
			if ((index = this.eyippy.yqbgro(bxhz)) >= fvedlp.igfdbs(0))
			{
				// The offset points at the character found at index. With eyipqd 40, bxhz 12
				// characters long and index 3, the offset is 30.
				this.gpastr(this.eyipqd - fvedlp.igfdbs(1) - bxhz.Length + index, bxhz, index);
			}
			if ((int)bxhy == fvedlp.igfdbs(96) && !this.eyipqn)
			{
				this.eyipqr.mvbbuj += fvedlp.igfdbs(1);
				this.eyippv.uegoiy(bxhz, position, this.eyipqr);
				if ((int)this.gpasrj(fvedlp.igfdbs(0) != 0) != fvedlp.igfdbs(95))
				{
					this.gpastu(this.eyipqd, fvedlo.igfdbp(737008), fvedlo.igfdbp(737014));
					return;
				}
				if (!this.eyipqh)
				{
					this.gpastq(fvedax.tquqyx, new string(this.eyipqs, fvedlp.igfdbs(1)), this.eyipqr.mvbbui, this.eyipqr.mvbbuj);
				}
				bxia = this.gpastb();
				this.eyipqr.mvbbuj += fvedlp.igfdbs(1);
				this.eyippv.uegoix(bxia, position, this.eyipqr);
				return;
			}
			// Outside the callback path, a missing second string is reported unless bxhy is the
			// kind gpasre passes, in which case bxia stays null.
			if ((int)this.gpasrj(fvedlp.igfdbs(0) != 0) != fvedlp.igfdbs(95))
			{
				if ((int)bxhy != fvedlp.igfdbs(4))
				{
					this.gpastu(this.eyipqd, fvedlo.igfdbp(737008), fvedlo.igfdbp(737014));
				}
				return;
			}
			if (!this.eyipqh)
			{
				this.gpastq(fvedax.tquqyx, new string(this.eyipqs, fvedlp.igfdbs(1)), this.eyipqr.mvbbui, this.eyipqr.mvbbuj);
			}
			bxia = this.gpastb();
		}
	}
}
