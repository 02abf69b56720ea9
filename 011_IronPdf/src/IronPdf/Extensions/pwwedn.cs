/*
 * Works on the object table of a pwwedn reader: uouxcn holds one entry per object number, the
 * loops here start at number 1, and when uouxcj is set uouxdn holds two ints per number, at n*2
 * and n*2+1. ucbhak gets a stream's bytes from the object itself or from offset qxxjiu in a, then
 * may run them through the xfghbj object. Other methods free table slots for one reference or for
 * every number not reached from uouxdm, edit page dictionaries between two otepoo calls, point a
 * page's wqnqgk entry at a new stream object, and give fonts a new name prefix.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal partial class pwwedn : pwwefw
	{
		public static byte[] ucbhak(pwweeq ord, pwweeu a)
		{
			pwwedn reader = ord.qxxjir;
			byte[] bytes;
			// A negative qxxjiu means the bytes are not read from a, so jsnomq supplies them.
			if (ord.qxxjiu < 0)
			{
				bytes = ord.jsnomq();
			}
			else
			{
				bytes = new byte[ord.qxxjir];
				// Seek to qxxjiu before filling the buffer, so that yyl reads the stream's bytes
				// from that position.
				a.vuwmtr(ord.qxxjiu);
				a.yyl(bytes);
				pwwebz decryption = reader.xfghbj;
				if (decryption != null)
				{
					// The wqnqjw entry may be a single object (okvrvp) or a pwwebc (okvrvl);
					// either way the loop below sees a list of entries.
					pwwecx filter = pwwedn.ucbhae(ord.ytx(pwwecs.wqnqjw));
					ArrayList filters = new ArrayList();
					if (filter != null)
					{
						if (filter.okvrvp())
						{
							filters.Add(filter);
						}
						else if (filter.okvrvl())
						{
							filters = ((pwwebc)filter).vlafuh;
						}
					}
					bool skip = false;
					for (int i = 0; i < filters.Count; i++)
					{
						pwwecx entry = pwwedn.ucbhae((pwwecx)filters[i]);
						// One matching entry is enough to leave the bytes as they were read.
						if (entry != null && entry.ToString().Equals(pwweyr.bddbwd("", 60789)))
						{
							skip = true;
							break;
						}
					}
					if (!skip)
					{
						// uwhuvf gets qxxjit and qxxjis before uwhuvg turns the bytes, so each
						// stream is handled with its own pair of values.
						decryption.uwhuvf(ord.qxxjit, ord.qxxjis);
						bytes = decryption.uwhuvg(bytes);
					}
				}
			}
			return bytes;
		}

		public bool ucbhal()
		{
			return this.uouxdh == 3;
		}

		public bool ucbham()
		{
			return this.uouxcv;
		}

		public bool ucbhan()
		{
			return this.uouxce;
		}

		public bool ucbhao()
		{
			return this.uouxcu != null && this.uouxcu.uwhuvf();
		}

		public bool ucbhap()
		{
			return this.uouxcz;
		}

		public bool ucbhaq()
		{
			return this.uouxdg;
		}

		public static pwwecx ucbhar(pwwecx ore)
		{
			if (ore == null || ore.okvrvq())
			{
				return null;
			}
			pwwecx result = pwwedn.ucbhae(ore);
			if (ore.okvrvo())
			{
				// For a reference, its slot in the owning reader is emptied after it is resolved.
				// When uouxcj is set, the first int of its pair is also set to -1; number 5, for
				// example, resets uouxdn[10].
				pwweep reference = (pwweep)ore;
				pwwedn reader = reference.dttdhh;
				int number = reference.lqsvam;
				reader.uouxcn[number] = null;
				if (reader.uouxcj)
				{
					reader.uouxdn[number * 2] = -1;
				}
			}
			return result;
		}

		public static byte[] ucbhas(byte[] orf)
		{
			MemoryStream output = new MemoryStream();
			pwwear converter = new pwwear();
			converter.uouqrz(orf, output);
			return output.ToArray();
		}

		public void ucbhat()
		{
			// Only acts when uouxcj is set and uouxcf holds a number; uouxcf is then reset so the
			// same slot is not emptied twice.
			if (this.uouxcj && this.uouxcf != -1)
			{
				this.uouxcn[this.uouxcf] = null;
				this.uouxcf = -1;
			}
		}

		public static void ucbhau(pwwecx org)
		{
			if (org == null || !org.okvrvo())
			{
				return;
			}
			pwweep reference = org as pwweep;
			if (reference == null)
			{
				return;
			}
			pwwedn reader = reference.dttdhh;
			// The slot is emptied only if the reference names the number held in uouxcf. uouxcf is
			// reset in every case that gets this far.
			if (reader.uouxcj && reader.uouxcf != -1 && reader.uouxcf == reference.lqsvam)
			{
				reader.uouxcn[reader.uouxcf] = null;
			}
			reader.uouxcf = -1;
		}

		public void ucbhav(int orh)
		{
			this.uouxdc.ywk(orh);
		}

		public void ucbhaw()
		{
			// otepoo runs before the loop and again after it, so page lookups by number 1..ujufbx
			// see the same state.
			this.uouxdc.otepoo();
			for (int i = 1; i <= this.uouxdc.ujufbx; i++)
			{
				pwwebv page = this.uouxdc.ywj(i);
				// Pages without a wqnqdf entry go to ywk; pages with one lose it.
				if (page.ytx(pwwecs.wqnqdf) == null)
				{
					this.uouxdc.ywk(i);
				}
				else
				{
					page.yug(pwwecs.wqnqdf);
				}
			}
			this.uouxcs.yug(pwwecs.wqnqcm);
			this.uouxdc.otepoo();
		}

		public void ucbhax()
		{
			this.uouxdc.otepoo();
			for (int i = 1; i <= this.uouxdc.ujufbx; i++)
			{
				pwwebv page = this.uouxdc.ywj(i);
				pwwebc annotations = page.yty(pwwecs.wqnqdf);
				if (annotations == null)
				{
					this.uouxdc.ywk(i);
					continue;
				}
				for (int j = 0; j < annotations.vlafuh; j++)
				{
					pwwecx entry = pwwedn.ucbhae(annotations[j]);
					if (entry != null && entry.okvrvn())
					{
						pwwebv annotation = (pwwebv)entry;
						if (pwwecs.wqnqzj.Equals(annotation.ytx(pwwecs.wqnqvz)))
						{
							// j-- keeps the index on the entry that moved into the removed entry's
							// place, so no entry is skipped.
							annotations.uwbxmh(j--);
						}
					}
				}
				// An array left empty is dropped from the page; a page that keeps entries goes to
				// ywk.
				if (annotations.ytb())
				{
					page.yug(pwwecs.wqnqdf);
				}
				else
				{
					this.uouxdc.ywk(i);
				}
			}
			this.uouxcs.yug(pwwecs.wqnqcm);
			this.uouxdc.otepoo();
		}

		public int ucbhay()
		{
			int result = 0;
			bool[] hits = new bool[this.uouxcn.Count];
			// ucbgym marks in hits every number reached from uouxdm; each unmarked number from 1
			// up is emptied and counted in the result.
			this.ucbgym(this.uouxdm, hits);
			if (this.uouxcj)
			{
				for (int i = 1; i < hits.Length; i++)
				{
					if (!hits[i])
					{
						// When uouxcj is set, the number's pair is also reset to -1 and 0.
						this.uouxdn[i * 2] = -1;
						this.uouxdn[i * 2 + 1] = 0;
						this.uouxcn[i] = null;
						result++;
					}
				}
			}
			else
			{
				for (int i = 1; i < hits.Length; i++)
				{
					if (!hits[i])
					{
						this.uouxcn[i] = null;
						result++;
					}
				}
			}
			return result;
		}

		public void ucbhaz()
		{
			pwwebv dictionary = this.uouxcs.yua(pwwecs.wqnqru);
			if (dictionary != null)
			{
				dictionary.yug(pwwecs.wqnqyd);
				dictionary.yug(pwwecs.wqnqye);
				// The wqnqru dictionary is removed from uouxcs once it has no entries left.
				if (dictionary.batslu == 0)
				{
					this.uouxcs.yug(pwwecs.wqnqru);
				}
			}
		}

		public void ucbhba()
		{
			this.uouxcf = -1;
		}

		public void ucbhbb()
		{
			this.uouxdc.otepoo();
		}

		public void ucbhbc(string ori)
		{
			this.ucbhbd(pwweev.onehft(ori, this.xfghbm));
		}

		public void ucbhbd(ArrayList orj)
		{
			this.uouxdc.otepok(orj);
			// After otepok, numbers no longer reached from uouxdm are emptied.
			this.ucbhay();
		}

		public void ucbhbe(int ork, byte[] a)
		{
			this.ucbhbf(ork, a, -1);
		}

		public void ucbhbf(int orl, byte[] a, int b)
		{
			pwwebv page = this.ucbgzt(orl);
			if (page == null)
			{
				return;
			}
			pwwecx contents = page.ytx(pwwecs.wqnqgk);
			this.uouxcx = -1;
			// uouxcx is set to -1 first; if ucbgxx leaves it at -1, a new slot is appended. With
			// 10 slots, the new stream takes number 10.
			this.ucbgxx(contents);
			if (this.uouxcx == -1)
			{
				this.uouxcn.Add(null);
				this.uouxcx = this.uouxcn.Count - 1;
			}
			// The page entry points at the slot by number, and the new pwweeq is stored in that
			// slot.
			page.snpanp(pwwecs.wqnqgk, new pwweep(this, this.uouxcx));
			this.uouxcn[this.uouxcx] = new pwweeq(this, a, b);
		}

		public int ucbhbg()
		{
			int result = 0;
			for (int i = 1; i < this.uouxcn.Count; i++)
			{
				pwwecx entry = this.ucbhaf(i);
				if (entry == null || !entry.okvrvn())
				{
					continue;
				}
				pwwebv font = (pwwebv)entry;
				if (!this.ucbgyo(font, pwwecs.wqnqxv, pwwecs.wqnpzi))
				{
					continue;
				}
				// For these three wqnqvz values the characters after the first 7 of the ucbgys
				// result are kept behind a new yqa prefix. A 13-character name keeps its last 6. A
				// result shorter than 7 makes Substring throw.
				if (this.ucbgyo(font, pwwecs.wqnqvz, pwwecs.wqnqxx) || this.ucbgyo(font, pwwecs.wqnqvz, pwwecs.wqnqpd) || this.ucbgyo(font, pwwecs.wqnqvz, pwwecs.wqnqxo))
				{
					string prefix = this.ucbgys(font);
					if (prefix == null)
					{
						continue;
					}
					pwwecs newName = new pwwecs(pwwdzm.yqa() + prefix.Substring(7));
					font.snpanp(pwwecs.wqnqdw, newName);
					this.ucbgxt(i, font);
					result++;
					pwwebv descriptor = font.yua(pwwecs.wqnqko);
					if (descriptor == null)
					{
						continue;
					}
					descriptor.snpanp(pwwecs.wqnqkt, newName);
				}
				else if (this.ucbgyo(font, pwwecs.wqnqvz, pwwecs.wqnqxw))
				{
					string prefix = this.ucbgys(font);
					pwwebc descendants = font.yty(pwwecs.wqnqhn);
					if (descendants == null || descendants.ytb())
					{
						continue;
					}
					pwwebv descendant = descendants.ysu(0);
					string descendantPrefix = this.ucbgys(descendant);
					if (descendantPrefix == null)
					{
						continue;
					}
					// One new prefix is shared by the font and its first wqnqhn entry. The font is
					// renamed only if it has its own name, and each font is counted once.
					string newPrefix = pwwdzm.yqa();
					if (prefix != null)
					{
						font.snpanp(pwwecs.wqnqdw, new pwwecs(newPrefix + prefix.Substring(7)));
					}
					this.ucbgxt(i, font);
					pwwecs newName = new pwwecs(newPrefix + descendantPrefix.Substring(7));
					descendant.snpanp(pwwecs.wqnqdw, newName);
					result++;
					pwwebv descriptor = descendant.yua(pwwecs.wqnqko);
					if (descriptor == null)
					{
						continue;
					}
					descriptor.snpanp(pwwecs.wqnqkt, newName);
				}
			}
			return result;
		}

		public pwwdyx xfghbj
		{
			get
			{
				// Every read builds a new pwwdyx from this reader and null, so callers do not
				// share one instance.
				return new pwwdyx(this, null);
			}
		}

		/// <summary>
		/// Root for the marking in ucbhay.
		/// </summary>
		protected internal pwwebv uouxdm;
	}
}
