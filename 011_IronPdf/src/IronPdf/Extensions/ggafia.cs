/*
 * Extends the reader class ggafia with helpers that read and possibly decrypt stream bytes, drop
 * cached objects, strip entries from pages and the catalog, replace page content and rename fonts
 * with a new prefix. Most instance methods share state. ukwceh caches objects by number, and
 * ukwcdz marks one object that can later be dropped. ukwcew holds the page list, and ukwcem is the
 * catalog. Page-editing loops call ukwcew.ppxuus before and after walking the pages.
 */
using System;
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
	internal partial class ggafia : ggafkj
	{
		public static byte[] wnnkre(ggafjd stream, ggafjh file)
		{
			ggafia reader = stream.kygsus;
			// When kygsuv is below the looked-up bound, the bytes come from the stream object
			// through whrgbm, and no file read or decryption happens.
			if (stream.kygsuv < ggakdd.aibjvo(0))
			{
				return stream.whrgbm();
			}
			byte[] bytes = new byte[stream.kygsus];
			ggafgm decryptor = reader.qxgdjl;
			// Seeks the file to kygsuv and fills the buffer. If the reader has no decryptor, those
			// raw bytes are returned as they are.
			file.aadqev(stream.kygsuv);
			file.avvg(bytes);
			if (decryptor == null)
			{
				return bytes;
			}
			// The filter entry is collected only if it is a single object or an array. Any other
			// kind leaves the list empty, so decryption still runs.
			ggafhk filter = wnnkqy(stream.avqt(ggafhf.jlywer));
			ArrayList filters = new ArrayList();
			if (filter != null)
			{
				if (filter.oclxjr())
				{
					filters.Add(filter);
				}
				else if (filter.oclxjn())
				{
					filters = ((ggaffp)filter).vmmmvp;
				}
			}
			// skip becomes true, and the raw bytes are returned, as soon as any resolved filter's
			// text equals the string from ggakdc.
			bool skip = (byte)ggakdd.aibjvo(0) != 0;
			for (int i = ggakdd.aibjvo(0); i < filters.Count; i += ggakdd.aibjvo(1))
			{
				ggafhk entry = wnnkqy((ggafhk)filters[i]);
				if (entry != null && entry.ToString().Equals(ggakdc.aibjvo(271398)))
				{
					skip = (byte)ggakdd.aibjvo(1) != 0;
					break;
				}
			}
			if (!skip)
			{
				// The decryptor is first keyed with the stream's kygsuu and kygsut, and then
				// tnfsbh transforms the whole buffer.
				decryptor.tnfsbg(stream.kygsuu, stream.kygsut);
				bytes = decryptor.tnfsbh(bytes);
			}
			return bytes;
		}

		public bool wnnkrf()
		{
			return ukwcfb == ggakdd.aibjvo(3);
		}

		public bool wnnkrg()
		{
			return ukwcep;
		}

		public bool wnnkrh()
		{
			return ukwcdy;
		}

		public bool wnnkri()
		{
			if (ukwceo == null)
			{
				return ggakdd.aibjvo(0) != 0;
			}
			// Delegates to ukwceo.tnfsbg when ukwceo is set.
			return ukwceo.tnfsbg();
		}

		public bool wnnkrj()
		{
			return ukwcet;
		}

		public bool wnnkrk()
		{
			return ukwcfa;
		}

		/// <summary>
		/// Resolves obj through wnnkqy. When obj is a reference (ggafjc), it also clears the owning
		/// reader's cached slot for that number; if ukwced is set, the matching ukwcfh entry is set
		/// to -1 as well. Null input, or an obj for which oclxjs holds, yields null.
		/// </summary>
		public static ggafhk wnnkrl(ggafhk obj)
		{
			if (obj == null || obj.oclxjs())
			{
				return null;
			}
			ggafhk result = wnnkqy(obj);
			if (obj.oclxjq())
			{
				ggafjc reference = (ggafjc)obj;
				ggafia reader = reference.porcqw;
				int number = reference.psfdiz;
				reader.ukwceh[number] = null;
				if (reader.ukwced)
				{
					reader.ukwcfh[number * ggakdd.aibjvo(2)] = -1;
				}
			}
			return result;
		}

		/// <summary>
		/// Encodes data through ggaffe.njidul into an in-memory stream and returns the written
		/// bytes.
		/// </summary>
		public static byte[] wnnkrm(byte[] data)
		{
			MemoryStream memoryStream = new MemoryStream();
			new ggaffe().njidul(data, memoryStream);
			return memoryStream.ToArray();
		}

		public void wnnkrn()
		{
			if (!ukwced)
			{
				return;
			}
			// Resetting ukwcdz to -1 after clearing means a second call finds nothing to drop.
			if (ukwcdz == -1)
			{
				return;
			}
			ukwceh[ukwcdz] = null;
			ukwcdz = -1;
		}

		public static void wnnkro(ggafhk obj)
		{
			if (obj == null)
			{
				return;
			}
			if (!obj.oclxjq())
			{
				return;
			}
			if (!(obj is ggafjc))
			{
				return;
			}
			ggafjc reference = (ggafjc)obj;
			ggafia reader = reference.porcqw;
			// The slot is cleared only when it belongs to this reference's number. ukwcdz is reset
			// in every case that gets this far, even when nothing was cleared.
			if (reader.ukwced && reader.ukwcdz != -1 && reader.ukwcdz == reference.psfdiz)
			{
				reader.ukwceh[reader.ukwcdz] = null;
			}
			reader.ukwcdz = -1;
		}

		public void wnnkrp(int pageNum)
		{
			ukwcew.avtf(pageNum);
		}

		/// <summary>
		/// Removes the jlyvya entry from every page from the first up to yoxuyh, and calls avtf on
		/// pages that lack it. It then removes jlyvxh from the catalog.
		/// </summary>
		public void wnnkrq()
		{
			ukwcew.ppxuus();
			for (int i = ggakdd.aibjvo(1); i <= ukwcew.yoxuyh; i += ggakdd.aibjvo(1))
			{
				ggafgi page = ukwcew.avte(i);
				ggafhk annots = page.avqt(ggafhf.jlyvya);
				if (annots == null)
				{
					ukwcew.avtf(i);
				}
				else
				{
					page.avrc(ggafhf.jlyvya);
				}
			}
			ukwcem.avrc(ggafhf.jlyvxh);
			ukwcew.ppxuus();
		}

		/// <summary>
		/// Removes from each page's jlyvya array only the dictionaries whose jlywqu equals jlywue.
		/// The page entry itself goes only when the array ends up empty.
		/// </summary>
		public void wnnkrr()
		{
			ukwcew.ppxuus();
			for (int i = ggakdd.aibjvo(1); i <= ukwcew.yoxuyh; i += ggakdd.aibjvo(1))
			{
				ggafgi page = ukwcew.avte(i);
				ggaffp annots = page.avqu(ggafhf.jlyvya);
				if (annots == null)
				{
					ukwcew.avtf(i);
					continue;
				}
				for (int j = ggakdd.aibjvo(0); j < annots.vmmmvp.Count; j += ggakdd.aibjvo(1))
				{
					ggafhk annot = wnnkqy(annots[j]);
					if (annot == null || !annot.oclxjp())
					{
						continue;
					}
					ggafgi annotDict = (ggafgi)annot;
					if (ggafhf.jlywue.Equals(annotDict.avqt(ggafhf.jlywqu)))
					{
						ggaffp list = annots;
						int index = j;
						// Stepping j back before the removal makes the loop revisit this index,
						// which now holds the next element, so no element is skipped.
						j = index - ggakdd.aibjvo(1);
						list.wkilol(index);
					}
				}
				if (annots.avpx())
				{
					page.avrc(ggafhf.jlyvya);
				}
				else
				{
					ukwcew.avtf(i);
				}
			}
			ukwcem.avrc(ggafhf.jlyvxh);
			ukwcew.ppxuus();
		}

		/// <summary>
		/// Removes two keys from the catalog's jlywmp dictionary. If qfiiku then reports zero, the
		/// dictionary itself is dropped from the catalog.
		/// </summary>
		public void wnnkrt()
		{
			ggafgi perms = ukwcem.avqw(ggafhf.jlywmp);
			if (perms == null)
			{
				return;
			}
			perms.avrc(ggafhf.jlywsy);
			perms.avrc(ggafhf.jlywsz);
			if (perms.qfiiku == 0)
			{
				ukwcem.avrc(ggafhf.jlywmp);
			}
		}

		public void wnnkru()
		{
			ukwcdz = -1;
		}

		public void wnnkrv()
		{
			ukwcew.ppxuus();
		}

		public void wnnkrw(string text)
		{
			// Parses text into a list with ggafji.ndptli using qxgdjo, then applies it through
			// wnnkrx.
			wnnkrx(ggafji.ndptli(text, qxgdjo));
		}

		public void wnnkrx(ArrayList list)
		{
			ukwcew.ppxuuo(list);
			wnnkrs();
		}

		public void wnnkry(int pageNum, byte[] content)
		{
			wnnkrz(pageNum, content, -1);
		}

		/// <summary>
		/// Points the page's jlywbf entry at a new ggafjd built from content. A page number that
		/// wnnkqn cannot resolve makes this a no-op. wnnkry passes -1 as compressionLevel.
		/// </summary>
		public void wnnkrz(int pageNum, byte[] content, int compressionLevel)
		{
			ggafgi page = wnnkqn(pageNum);
			if (page == null)
			{
				return;
			}
			ggafhk contents = page.avqt(ggafhf.jlywbf);
			// ukwcer is reset so that wnnkor, given the old contents, can name a slot to reuse. If
			// it stays -1, a null slot is appended to ukwceh, and that slot's index is taken from
			// the new count.
			ukwcer = -1;
			wnnkor(contents);
			if (ukwcer == -1)
			{
				ukwceh.Add(null);
				ukwcer = ukwceh.Count - ggakdd.aibjvo(1);
			}
			page.axemui(ggafhf.jlywbf, new ggafjc(this, ukwcer));
			ukwceh[ukwcer] = new ggafjd(this, content, compressionLevel);
		}

		/// <summary>
		/// Renames matching font dictionaries with a fresh prefix from ggafdz.avmw followed by the
		/// old name past a fixed offset. The new name is written to jlyvyr and to the jlywfj
		/// descriptor's jlywfo. Returns how many fonts were renamed.
		/// </summary>
		public int wnnksa()
		{
			int total = ggakdd.aibjvo(0);
			for (int i = ggakdd.aibjvo(1); i < ukwceh.Count; i += ggakdd.aibjvo(1))
			{
				ggafhk obj = wnnkqz(i);
				if (obj == null || !obj.oclxjp())
				{
					continue;
				}
				ggafgi font = (ggafgi)obj;
				if (!wnnkpi(font, ggafhf.jlywsq, ggafhf.jlyvud))
				{
					continue;
				}
				if (wnnkpi(font, ggafhf.jlywqu, ggafhf.jlywss) || wnnkpi(font, ggafhf.jlywqu, ggafhf.jlywjy) || wnnkpi(font, ggafhf.jlywqu, ggafhf.jlywsj))
				{
					string prefix = wnnkpm(font);
					if (prefix == null)
					{
						continue;
					}
					ggafhf newName = new ggafhf(ggafdz.avmw() + prefix.Substring(ggakdd.aibjvo(33)));
					font.axemui(ggafhf.jlyvyr, newName);
					wnnkon(i, font);
					total += ggakdd.aibjvo(1);
					ggafgi descriptor = font.avqw(ggafhf.jlywfj);
					if (descriptor == null)
					{
						continue;
					}
					descriptor.axemui(ggafhf.jlywfo, newName);
				}
				else if (wnnkpi(font, ggafhf.jlywqu, ggafhf.jlywsr))
				{
					string prefix = wnnkpm(font);
					ggaffp descendants = font.avqu(ggafhf.jlywci);
					// A jlywsr font is skipped and not counted if its descendant array is missing
					// or empty, or if its first descendant has no prefix. Otherwise the descendant
					// is renamed, and the parent is renamed only when it has a prefix.
					if (descendants == null || descendants.avpx())
					{
						continue;
					}
					ggafgi descendant = descendants.avpq(ggakdd.aibjvo(0));
					string descendantPrefix = wnnkpm(descendant);
					if (descendantPrefix == null)
					{
						continue;
					}
					string newPrefix = ggafdz.avmw();
					if (prefix != null)
					{
						font.axemui(ggafhf.jlyvyr, new ggafhf(newPrefix + prefix.Substring(ggakdd.aibjvo(33))));
					}
					wnnkon(i, font);
					ggafhf newName = new ggafhf(newPrefix + descendantPrefix.Substring(ggakdd.aibjvo(33)));
					descendant.axemui(ggafhf.jlyvyr, newName);
					total += ggakdd.aibjvo(1);
					ggafgi descriptor = descendant.avqw(ggafhf.jlywfj);
					if (descriptor == null)
					{
						continue;
					}
					descriptor.axemui(ggafhf.jlywfo, newName);
				}
			}
			return total;
		}

		public ggafdk AcroFields
		{
			get
			{
				return new ggafdk(this, null);
			}
		}

		public ggafjb AcroForm
		{
			get
			{
				// Built lazily. ukwcel records that the catalog was checked, so the lookup runs at
				// most once. Any exception while building leaves the property null from then on.
				if (!ukwcel)
				{
					ukwcel = ggakdd.aibjvo(1) != 0;
					ggafhk form = ukwcem.avqt(ggafhf.jlyvxh);
					if (form != null)
					{
						try
						{
							ukwcek = new ggafjb(this);
							ukwcek.nynaep((ggafgi)wnnkqv(form));
						}
						catch
						{
							ukwcek = null;
						}
					}
				}
				return ukwcek;
			}
		}

		public bool Appendable
		{
			get
			{
				return ukwcdv;
			}
			set
			{
				ukwcdv = value;
				// Setting this to true resolves ukwcfg's jlywox entry through wnnkqv.
				if (ukwcdv)
				{
					wnnkqv(ukwcfg.avqt(ggafhf.jlywox));
				}
			}
		}

		public ggafgi Catalog
		{
			get
			{
				return ukwcem;
			}
		}

		public int EofPos
		{
			get
			{
				return ukwceq;
			}
		}

		public int qxgdjm
		{
			get
			{
				return ukwcfi;
			}
			// The setter is private, so callers outside the class can only read ukwcfi.
			private set
			{
				ukwcfi = value;
			}
		}
	}
}
