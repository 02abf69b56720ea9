/*
 * Edits and reads a parsed document held by this partial class: stripping form annotations and
 * usage rights, replacing page content, renaming subset fonts, and exposing catalog, trailer, info
 * and metadata values through properties. Page access runs through mqnioh; RemoveFields calls
 * blxaex before and after its page loop and calls ywu on each page that keeps annotations. Objects
 * in the mqnins list are addressed by index. AcroForm parses once and caches the result.
 * JavaScript and Metadata call yyy on SafeFile and always attempt usyfdx afterwards, ignoring any
 * failure there.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal partial class kblirj : kblits
	{
		public void RemoveFields()
		{
			mqnioh.blxaex();
			// Pages are numbered from 1 through wsdqtg inclusive.
			for (int pageNumber = 1; pageNumber <= mqnioh.wsdqtg; pageNumber++)
			{
				kblipr page = mqnioh.ywt(pageNumber);
				kblioy annotations = page.yuh(kbliqo.hkqoyu);
				if (annotations == null)
				{
					mqnioh.ywu(pageNumber);
					continue;
				}
				for (int i = 0; i < annotations.luavtl; i++)
				{
					kbliqt annotation = hgvlmn(annotations[i]);
					if (annotation == null || !annotation.pdvsxj())
					{
						continue;
					}
					kblipr annotationDictionary = (kblipr)annotation;
					// Only annotations whose hkqpro entry equals hkqpuy are removed; null or
					// non-dictionary entries stay in the array.
					if (kbliqo.hkqpuy.Equals(annotationDictionary.yug(kbliqo.hkqpro)))
					{
						// The post-decrement keeps i on the element that shifted down; removing
						// index 2 of 5 moves the old index 3 into slot 2, which the next pass then
						// tests.
						annotations.cdxqui(i--);
					}
				}
				// An array emptied by the removals is deleted from the page; otherwise the page
				// gets ywu like pages without an array.
				if (annotations.ytk())
				{
					page.yup(kbliqo.hkqoyu);
				}
				else
				{
					mqnioh.ywu(pageNumber);
				}
			}
			// The catalog's hkqoyb entry, the same key AcroForm reads, is dropped once every page
			// is processed.
			mqninx.yup(kbliqo.hkqoyb);
			mqnioh.blxaex();
		}
		public void RemoveUsageRights()
		{
			kblipr permissions = mqninx.yuj(kbliqo.hkqpnj);
			if (permissions == null)
			{
				return;
			}
			// Both keys are removed, and the whole hkqpnj dictionary goes too once esagjm reports
			// zero; with no dictionary the method does nothing.
			permissions.yup(kbliqo.hkqpts);
			permissions.yup(kbliqo.hkqptt);
			if (permissions.esagjm == 0)
			{
				mqninx.yup(kbliqo.hkqpnj);
			}
		}
		public void ResetLastXrefPartial()
		{
			mqnink = -1;
		}
		public void ResetReleasePage()
		{
			mqnioh.blxaex();
		}
		public void SelectPages(string oro)
		{
			// The page string is parsed against the current page count, then handled by the
			// ArrayList overload.
			SelectPages(kblisr.bxkwtv(oro, NumberOfPages));
		}
		public void SelectPages(System.Collections.ArrayList orp)
		{
			mqnioh.blxaet(orp);
			hgvlnh();
		}
		public void SetPageContent(int orq, byte[] a)
		{
			// -1 is passed as the third argument when none is given.
			SetPageContent(orq, a, -1);
		}
		public void SetPageContent(int orr, byte[] a, int b)
		{
			kblipr page = hgvlmc(orr);
			if (page == null)
			{
				return;
			}
			kbliqt contents = page.yug(kbliqo.hkqpbz);
			// Reset to -1 so that a value still at -1 after hgvlkg shows no existing slot was
			// reported.
			mqnioc = -1;
			hgvlkg(contents);
			if (mqnioc == -1)
			{
				mqnins.Add(null);
				// A null slot is appended and used; with 40 entries the new index is 40.
				mqnioc = mqnins.Count - 1;
			}
			// The page entry is pointed at the slot by index before the slot is filled with a new
			// kblism built from the bytes and b.
			page.rniuoi(kbliqo.hkqpbz, new kblisl(this, mqnioc));
			mqnins[mqnioc] = new kblism(this, a, b);
		}
		public int ShuffleSubsetNames()
		{
			int num = 0;
			// Index 0 of mqnins is never examined.
			for (int i = 1; i < mqnins.Count; i++)
			{
				kbliqt item = hgvlmo(i);
				if (item == null || !item.pdvsxj())
				{
					continue;
				}
				kblipr font = (kblipr)item;
				if (!hgvlkx(font, kbliqo.hkqptk, kbliqo.hkqoux))
				{
					continue;
				}
				if (hgvlkx(font, kbliqo.hkqpro, kbliqo.hkqptm) || hgvlkx(font, kbliqo.hkqpro, kbliqo.hkqpks) || hgvlkx(font, kbliqo.hkqpro, kbliqo.hkqptd))
				{
					string text = hgvllb(font);
					if (text == null)
					{
						continue;
					}
					// The new name joins a kblini.yqk() prefix to the old name's tail taken from
					// position kbljmm.ohbdnm(35) onward.
					kbliqo newName = new kbliqo(kblini.yqk() + text.Substring(kbljmm.ohbdnm(35)));
					font.rniuoi(kbliqo.hkqozl, newName);
					// The renamed dictionary is written back at index i through hgvlkc.
					hgvlkc(i, font);
					num++;
					kblipr descriptor = font.yuj(kbliqo.hkqpgd);
					if (descriptor != null)
					{
						descriptor.rniuoi(kbliqo.hkqpgi, newName);
					}
				}
				else
				{
					if (!hgvlkx(font, kbliqo.hkqpro, kbliqo.hkqptl))
					{
						continue;
					}
					string text2 = hgvllb(font);
					kblioy descendants = font.yuh(kbliqo.hkqpdc);
					if (descendants == null || descendants.ytk())
					{
						continue;
					}
					kblipr descendant = descendants.ytd(0);
					string text3 = hgvllb(descendant);
					if (text3 == null)
					{
						continue;
					}
					// One prefix is shared so the parent and its first descendant get matching
					// names.
					string text4 = kblini.yqk();
					// The parent is renamed only if it has a name; the descendant must have one,
					// or the font is skipped.
					if (text2 != null)
					{
						font.rniuoi(kbliqo.hkqozl, new kbliqo(text4 + text2.Substring(kbljmm.ohbdnm(35))));
					}
					hgvlkc(i, font);
					kbliqo newName = new kbliqo(text4 + text3.Substring(kbljmm.ohbdnm(35)));
					descendant.rniuoi(kbliqo.hkqozl, newName);
					// Each font adds one to the count, whichever branch renames it.
					num++;
					kblipr descriptor = descendant.yuj(kbliqo.hkqpgd);
					if (descriptor != null)
					{
						descriptor.rniuoi(kbliqo.hkqpgi, newName);
					}
				}
			}

			return num;
		}
		public kblimt AcroFields
		{
			get
			{
				// A new wrapper is built on every read.
				return new kblimt(this, null);
			}
		}
		public kblisk AcroForm
		{
			get
			{
				// Parsing runs once; if it throws, null is cached and never retried.
				if (!mqninw)
				{
					mqninw = true;
					kbliqt kbliqt = mqninx.yug(kbliqo.hkqoyb);
					if (kbliqt != null)
					{
						try
						{
							mqninv = new kblisk(this);
							mqninv.qjecgr((kblipr)hgvlmk(kbliqt));
						}
						catch
						{
							mqninv = null;
						}
					}
				}
				return mqninv;
			}
		}
		public bool Appendable
		{
			set
			{
				mqning = value;
				if (mqning)
				{
					// Setting true resolves the trailer's hkqppr entry through hgvlmk and discards
					// the result.
					hgvlmk(mqnior.yug(kbliqo.hkqppr));
				}
			}
			get
			{
				return mqning;
			}
		}
		public kblipr Catalog
		{
			get
			{
				return mqninx;
			}
		}
		public int EofPosition
		{
			get
			{
				return mqniob;
			}
		}
		public int CryptoMode
		{
			get
			{
				return mqniot;
			}
			private set
			{
				mqniot = value;
			}
		}
		public Hashtable Info
		{
			get
			{
				Hashtable hashtable = new Hashtable();
				kblipr info = mqnior.yuj(kbliqo.hkqpim);
				if (info == null)
				{
					return hashtable;
				}
				IEnumerator enumerator = info.esagjm.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						kbliqo key = (kbliqo)enumerator.Current;
						// Entries that resolve to null are left out of the table.
						kbliqt value = hgvlmk(info.yug(key));
						if (value == null)
						{
							continue;
						}
						string text = value.ToString();
						int type = value.uwvnes;
						if (type == kbljmm.ohbdnm(6))
						{
							text = ((kblirz)value).yxn();
						}
						else if (type == kbljmm.ohbdnm(2))
						{
							text = kbliqo.bgsphq(text);
						}
						// Keys go through bgsphq, so two keys that convert to the same string keep
						// only the later value.
						hashtable[kbliqo.bgsphq(key.ToString())] = text;
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				return hashtable;
			}
		}
		public bool IsOpenedWithFullPermissions
		{
			get
			{
				// True when mqnioa is false or when mqninn or mqninf is set.
				return !mqnioa || mqninn || mqninf;
			}
		}
		public string JavaScript
		{
			get
			{
				kblisq file = SafeFile;
				try
				{
					file.yyy();
					return hgvlls(file);
				}
				finally
				{
					try
					{
						file.usyfdx();
					}
					catch
					{
					}
				}
			}
		}
		public int LastXref
		{
			get
			{
				return mqniod;
			}
		}
		public byte[] Metadata
		{
			get
			{
				kbliqt metadata = hgvlmk(mqninx.yug(kbliqo.hkqpko));
				if (!(metadata is kblism))
				{
					return null;
				}
				kblisq file = SafeFile;
				byte[] result = null;
				try
				{
					file.yyy();
					result = hgvlmr((kblism)metadata, file);
				}
				finally
				{
					try
					{
						file.usyfdx();
					}
					catch
					{
					}
				}
				return result;
			}
		}
		public int NumberOfPages
		{
			get
			{
				return mqnioh.wsdqtg;
			}
		}
		public char PdfVersion
		{
			get
			{
				return mqnioj;
			}
		}
		public int FileLength
		{
			get
			{
				return mqniok;
			}
		}
		public kblisq SafeFile
		{
			get
			{
				return mqnioq.xmissf;
			}
		}
		public virtual int SimpleViewerPreferences
		{
			get
			{
				return kblitk.zae(mqninx).bxelqx;
			}
		}
		public bool Tampered
		{
			get
			{
				return mqniop;
			}
			set
			{
				mqniop = value;
				// Every assignment also triggers blxaeu, even when the value is unchanged.
				mqnioh.blxaeu();
			}
		}
		public kblipr Trailer
		{
			get
			{
				return mqnior;
			}
		}
		public virtual int ujufbx
		{
			set
			{
				mqninr.ujufbx = value;
				// The value is stored on mqninr, which is then handed to hgvlns.
				hgvlns(mqninr);
			}
		}
		public int XrefSize
		{
			get
			{
				// The count includes slot 0, which ShuffleSubsetNames skips.
				return mqnins.Count;
			}
		}

		static kblirj()
		{
			mqninc = kblipu.veujbe(kbljmn.uemyro("", 58855), (string)null);
			mqnind = kblipu.veujbe(kbljmn.uemyro("", 61557), (string)null);
			mqnine = new kbliqo[] { kbliqo.hkqpkn, kbliqo.hkqpps, kbliqo.hkqppa, kbliqo.hkqpcj };
			mqninf = false;
		}

		public partial class ofkydh
		{
			private bool keepPages;
			private ArrayList pageInheritance;
			private readonly kblirj reader;
			private ArrayList referenceList;
			private kbliog referenceMap;
			private int sizeFromPages;
			private int lastPageRead = -1;

			internal ofkydh(kblirj ors)
			{
				reader = ors;
				// With mqnino set, a map is used and sizeFromPages comes from the count in
				// mqninq's hkqpcb entry; otherwise blxaev does the setup.
				if (ors.mqnino)
				{
					referenceMap = new kbliog();
					kbliqr count = (kbliqr)kblirj.hgvlmn(ors.mqninq.yug(kbliqo.hkqpcb));
					sizeFromPages = count.ghgblb;
					return;
				}
				blxaev();
			}
			internal ofkydh(ofkydh ort, kblirj ors)
			{
				reader = ors;
				sizeFromPages = ort.sizeFromPages;
				if (ort.referenceList != null)
				{
					// The list is copied, and each entry is passed through hgvlke with the new
					// reader.
					referenceList = new ArrayList(ort.referenceList);
					for (int i = 0; i < referenceList.Count; i++)
					{
						referenceList[i] = kblirj.hgvlke((kbliqt)referenceList[i], ors);
					}
					return;
				}
				// Without a list, the source's map is copied through ysm.
				referenceMap = ort.referenceMap.ysm();
			}
		}
	}
}
