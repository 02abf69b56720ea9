/*
 * Turns a source element into a node holding a style entry, a color entry, a measure and a flat
 * list of child parts. It then writes those parts and a PDF-style object dictionary to a stream.
 * Both initializers walk the source's items and send them through writer.hlsdor().nwbxvi.
 * Consecutive items that are neither vswooc nor vswonw are first gathered into one vswooc group,
 * so they are converted together. yakeie writes the children's content and uwxkqw writes the
 * dictionary. Both read document and writer, and only the two three-argument constructors set
 * document.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class vswoqf : vswoms, vswopp, vswopo, vswonr
	{
		private const int KindNone = 0;

		private const int KindSecond = 2;

		private const int KindFirst = 1;

		private vswoqi colorEntry;

		private vswoqe styleEntry;

		/// <summary>
		/// Taken from the document settings' snqbim as an int; uwxkqw writes it, divided by
		/// ymnhmm(6), four times, and only when it is positive.
		/// </summary>
		private int measure;

		private float firstSpacing;

		private float secondSpacing;

		private float thirdSpacing;

		private float fourthSpacing;

		/// <summary>
		/// Set through fpbtgh or copied by fpbtgg; uwxkqw writes it after the closing "endobj"
		/// text.
		/// </summary>
		private int pageReference;

		/// <summary>
		/// Set through fpbtgi or copied by fpbtgg, and written inside the dictionary by uwxkqw.
		/// </summary>
		private int parentReference;

		/// <summary>
		/// Holds vswopo parts in source order; each initializer starts it over with a new empty
		/// list.
		/// </summary>
		private ArrayList children = new ArrayList();

		private readonly bool isMarked;

		private vswosj writer;

		private bool flagged;

		private readonly vswoqg document;

		/// <summary>
		/// Chooses the opening text in uwxkqw: set to ymnhmm(1) when the element's umsnvy exceeds
		/// ymnhmm(1), and to ymnhmm(6) by fpbtgg.
		/// </summary>
		private int kind;

		protected internal vswoqf(bool marked)
		{
			isMarked = marked;
			ymbmgu = vswqqf.ymnhmm(29);
		}

		protected internal vswoqf(vswosj writerContext, vswoqg ownerDocument, vswoms source)
		{
			// writer and document are assigned before initialization because InitializeFromElement
			// reads both.
			writer = writerContext;
			document = ownerDocument;
			InitializeFromElement(source);
		}

		protected internal vswoqf(vswosj writerContext, vswoqg ownerDocument, vswoxj source)
		{
			writer = writerContext;
			document = ownerDocument;
			InitializeFromSource(source);
		}

		/// <summary>
		/// Leaves writer and document unset, so yakeie and uwxkqw need a node built by a
		/// three-argument constructor or given a writer through yabpkj.
		/// </summary>
		public vswoqf()
		{
			styleEntry = new vswoqe();
			ymbmgu = vswqqf.ymnhmm(29);
		}

		public vswoqf(string name)
			: base(name)
		{
			styleEntry = new vswoqe();
			ymbmgu = vswqqf.ymnhmm(29);
		}

		public vswoqf(vswoni element)
			: base(element)
		{
			styleEntry = new vswoqe();
			ymbmgu = vswqqf.ymnhmm(29);
		}

		private void InitializeFromElement(vswoms element)
		{
			children = new ArrayList();
			// A null element yields only a default style built from the document settings, with no
			// children and no color entry.
			if (element == null)
			{
				styleEntry = new vswoqe(writer, vswqqf.ymnhmm(6), document.atbtsd().snqbil());
				return;
			}
			ymbmgj = element.umsnvp;
			if (element.umsnvy > vswqqf.ymnhmm(1))
			{
				ymbmgq = element.umsnvy;
				kind = vswqqf.ymnhmm(1);
			}
			if (element is vswoqf)
			{
				// When the source is itself a vswoqf, its existing style entry is wrapped instead
				// of rebuilding one from hejfif, hejfil and hejfig.
				styleEntry = new vswoqe(writer, vswqqf.ymnhmm(6), ((vswoqf)element).fpbtgb());
			}
			else
			{
				styleEntry = new vswoqe(writer, vswqqf.ymnhmm(6), element.hejfif, element.hejfil, element.hejfig);
			}
			ymbmgu = element.umsnwe;
			if (element.hejfie == null)
			{
				// With no hejfie value, a default color entry is built from three equal ymnhmm(28)
				// arguments.
				colorEntry = new vswoqi(writer, vswqqf.ymnhmm(28), vswqqf.ymnhmm(28), vswqqf.ymnhmm(28));
			}
			else
			{
				colorEntry = new vswoqi(writer, element.hejfie);
			}
			measure = (int)document.atbtsd().snqbim();
			// Collects a run of plain items; for items [a, b, C, d] with C a vswooc, a and b form
			// one group converted before C, and d starts a new group flushed after the loop.
			vswooc group = null;
			foreach (vswoni item in element.umsnvr)
			{
				try
				{
					if (!(item is vswooc) && !(item is vswonw))
					{
						if (group != null)
						{
							group.xdwerw(item);
						}
						else
						{
							group = new vswooc();
							group.hmrmny = element.umsnvu;
							group.xdwerw(item);
						}
						// The item is held in the group and is not converted on its own.
						continue;
					}
					// A vswooc or vswonw ends the current run, so the pending group is converted
					// first to keep the children in source order.
					if (group != null)
					{
						try
						{
							vswopo[] groupParts = writer.hlsdor().nwbxvi(group);
							for (int i = vswqqf.ymnhmm(0); i < groupParts.Length; i += vswqqf.ymnhmm(1))
							{
								groupParts[i].yabpki(vswqqf.ymnhmm(1) != 0);
								children.Add(groupParts[i]);
							}
						}
						catch (vswomx)
						{
						}
						// The group is dropped even when its conversion threw vswomx, so its parts
						// are lost but the remaining items are still processed.
						group = null;
					}
					// A vswooc whose hmrmny is -1 takes the element's umsnvu, the same value new
					// groups receive.
					if (item is vswooc && ((vswooc)item).hmrmny == -1)
					{
						((vswooc)item).hmrmny = element.umsnvu;
					}
					vswopo[] itemParts = writer.hlsdor().nwbxvi(item);
					for (int j = vswqqf.ymnhmm(0); j < itemParts.Length; j += vswqqf.ymnhmm(1))
					{
						itemParts[j].yabpki(vswqqf.ymnhmm(1) != 0);
						children.Add(itemParts[j]);
					}
				}
				catch (vswomx)
				{
				}
			}
			// A run still open when the items end is flushed here; without this, trailing plain
			// items would never become children.
			if (group != null)
			{
				try
				{
					vswopo[] remainingParts = writer.hlsdor().nwbxvi(group);
					for (int k = vswqqf.ymnhmm(0); k < remainingParts.Length; k += vswqqf.ymnhmm(1))
					{
						remainingParts[k].yabpki(vswqqf.ymnhmm(1) != 0);
						children.Add(remainingParts[k]);
					}
				}
				catch (vswomx)
				{
				}
			}
		}

		/// <summary>
		/// Follows the same grouping as InitializeFromElement. It also copies the source's spacing
		/// and hejfi* values into inherited fields and appends header and footer parts after the
		/// body items.
		/// </summary>
		private void InitializeFromSource(vswoxj source)
		{
			children = new ArrayList();
			if (source == null)
			{
				styleEntry = new vswoqe(writer, vswqqf.ymnhmm(6), document.atbtsd().snqbil());
				return;
			}
			measure = (int)document.atbtsd().snqbim();
			ymbmgj = source.epjnjd;
			// Unlike InitializeFromElement, kind is not changed here, so uwxkqw writes no
			// kind-specific opening text for such a node unless fpbtgg is called later.
			ymbmgq = vswqqf.ymnhmm(1);
			ymbmgu = source.epjnkj;
			styleEntry = new vswoqe(writer, vswqqf.ymnhmm(6), source.hejfif, source.hejfil, source.hejfig);
			firstSpacing = source.epjnjv;
			secondSpacing = source.epjnjw;
			thirdSpacing = source.epjnjx;
			fourthSpacing = source.epjnjy;
			ymbmms = source.hejfig;
			ymbmmt = source.hejfih;
			ymbmmu = source.hejfii;
			ymbmmv = source.hejfij;
			ymbmmw = source.hejfik;
			ymbmnd = source.hejfif;
			ymbmne = source.hejfil;
			ymbmnf = source.hejfim;
			ymbmng = source.hejfin;
			ymbmnh = source.hejfio;
			ymbmni = source.hejfip;
			if (source.hejfie == null)
			{
				colorEntry = new vswoqi(writer, vswqqf.ymnhmm(28), vswqqf.ymnhmm(28), vswqqf.ymnhmm(28));
			}
			else
			{
				colorEntry = new vswoqi(writer, source.hejfie);
			}
			// A null item list skips grouping entirely; header, footer and nested content are
			// still handled.
			ArrayList items = source.epjnjf;
			if (items != null)
			{
				vswooc group = null;
				foreach (vswoni item in items)
				{
					try
					{
						if (!(item is vswooc) && !(item is vswonw))
						{
							if (group != null)
							{
								group.xdwerw(item);
							}
							else
							{
								group = new vswooc();
								group.hmrmny = source.epjnjn;
								group.xdwerw(item);
							}
							continue;
						}
						if (group != null)
						{
							try
							{
								vswopo[] groupParts = writer.hlsdor().nwbxvi(group);
								for (int i = vswqqf.ymnhmm(0); i < groupParts.Length; i += vswqqf.ymnhmm(1))
								{
									groupParts[i].yabpki(vswqqf.ymnhmm(1) != 0);
									children.Add(groupParts[i]);
								}
							}
							catch (vswomx)
							{
							}
							group = null;
						}
						if (item is vswooc && ((vswooc)item).hmrmny == -1)
						{
							((vswooc)item).hmrmny = source.epjnjn;
						}
						vswopo[] itemParts = writer.hlsdor().nwbxvi(item);
						for (int j = vswqqf.ymnhmm(0); j < itemParts.Length; j += vswqqf.ymnhmm(1))
						{
							itemParts[j].yabpki(vswqqf.ymnhmm(1) != 0);
							children.Add(itemParts[j]);
						}
					}
					catch (vswomx)
					{
					}
				}
				if (group != null)
				{
					try
					{
						vswopo[] remainingParts = writer.hlsdor().nwbxvi(group);
						for (int k = vswqqf.ymnhmm(0); k < remainingParts.Length; k += vswqqf.ymnhmm(1))
						{
							remainingParts[k].yabpki(vswqqf.ymnhmm(1) != 0);
							children.Add(remainingParts[k]);
						}
					}
					catch (vswomx)
					{
					}
				}
			}
			// Header parts are added after all body parts, and footer parts after those.
			vswonl header = source.epjnjo;
			if (header != null)
			{
				try
				{
					vswopo[] headerParts = writer.hlsdor().nwbxvi(header);
					for (int l = vswqqf.ymnhmm(0); l < headerParts.Length; l += vswqqf.ymnhmm(1))
					{
						headerParts[l].yabpki(vswqqf.ymnhmm(1) != 0);
						children.Add(headerParts[l]);
					}
				}
				catch (vswomx)
				{
				}
			}
			vswood footer = source.epjnjz;
			if (footer != null)
			{
				try
				{
					vswopo[] footerParts = writer.hlsdor().nwbxvi(footer);
					for (int m = vswqqf.ymnhmm(0); m < footerParts.Length; m += vswqqf.ymnhmm(1))
					{
						footerParts[m].yabpki(vswqqf.ymnhmm(1) != 0);
						children.Add(footerParts[m]);
					}
				}
				catch (vswomx)
				{
				}
			}
			vswoxn nested = source.epjnkf;
			if (nested != null)
			{
				// The nested value goes to the inherited xdwerw instead of through the converter
				// into children.
				xdwerw(nested);
			}
		}

		private byte[] ToBytes(int value)
		{
			// Passes the decimal text of value, for example "42" for 42, to vswomy.kcgeka.
			return vswomy.kcgeka(value.ToString());
		}

		protected internal vswoqe fpbtgb()
		{
			return styleEntry;
		}

		protected internal int fpbtgc()
		{
			return measure;
		}

		protected internal int fpbtgd()
		{
			return pageReference;
		}

		protected internal int fpbtge()
		{
			return parentReference;
		}

		protected internal vswoqi fpbtgf()
		{
			return colorEntry;
		}

		protected internal void fpbtgg(vswoqf other)
		{
			// Marks this node so uwxkqw opens with "<</S/Tabl", then takes measure, umsnwe, color,
			// style and both references from other.
			kind = vswqqf.ymnhmm(6);
			measure = other.fpbtgc();
			ymbmgu = other.umsnwe;
			colorEntry = other.fpbtgf();
			styleEntry = other.fpbtgb();
			parentReference = other.fpbtge();
			pageReference = other.fpbtgd();
		}

		protected internal void fpbtgh(int value)
		{
			pageReference = value;
		}

		protected internal void fpbtgi(int value)
		{
			parentReference = value;
		}

		public bool fpbtgj()
		{
			return isMarked;
		}

		public bool fpbtgk()
		{
			return flagged;
		}

		public void fpbtgl(vswoqe style)
		{
			// Wraps the given style using the current writer, so yabpkj or a writer-setting
			// constructor must come first.
			styleEntry = new vswoqe(writer, vswqqf.ymnhmm(6), style);
		}

		public void yabpkh(bool flagged)
		{
			this.flagged = flagged;
			// The flag is pushed down to every child part as well as stored here.
			for (int i = vswqqf.ymnhmm(0); i < children.Count; i += vswqqf.ymnhmm(1))
			{
				((vswopo)children[i]).yabpkh(flagged);
			}
		}

		public void yabpki(bool value)
		{
		}

		public void yabpkj(vswosj writerContext)
		{
			writer = writerContext;
		}

		public void yakeie(Stream output)
		{
			// With no children, fixed bytes are written instead, and puqsfg is included only when
			// the document settings' snqbis is true.
			int count = children.Count;
			if (count == 0)
			{
				output.Write(vswopz.tospcq, vswqqf.ymnhmm(0), vswopz.tospcq.Length);
				if (document.atbtsd().snqbis())
				{
					output.Write(vswoqm.puqsfg, vswqqf.ymnhmm(0), vswoqm.puqsfg.Length);
				}
				output.Write(vswopz.tospby, vswqqf.ymnhmm(0), vswopz.tospby.Length);
			}
			else
			{
				for (int i = vswqqf.ymnhmm(0); i < children.Count; i += vswqqf.ymnhmm(1))
				{
					vswopo child = (vswopo)children[i];
					// Each vswopy child is told the snqbis setting before it writes itself.
					if (child is vswopy)
					{
						((vswopy)child).ifghbl(document.atbtsd().snqbis());
					}
					child.yakeie(output);
					// The separator follows a vswopy child only when another child comes after it,
					// so none trails the last child.
					if (child is vswopy && i < children.Count - vswqqf.ymnhmm(1))
					{
						output.Write(vswopy.tospcn, vswqqf.ymnhmm(0), vswopy.tospcn.Length);
					}
				}
			}
			// The closing bytes are written whether or not any children exist.
			byte[] closing = vswomy.kcgeka(vswqqi.ymnhmw("", 59481));
			output.Write(closing, vswqqf.ymnhmm(0), closing.Length);
		}

		public void uwxkqw(Stream output)
		{
			byte[] bytes;
			if (kind == vswqqf.ymnhmm(1))
			{
				bytes = vswomy.kcgeka(vswqqi.ymnhmw("", 59465));
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
			}
			else if (kind == vswqqf.ymnhmm(6))
			{
				bytes = vswomy.kcgeka("<</S/Tabl");
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
			}
			// Selects extra opening text from ymbmgu; values outside the listed cases add nothing.
			switch (ymbmgu - vswqqf.ymnhmm(1))
			{
			case 5:
				bytes = vswomy.kcgeka("<</Artifact");
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
				break;
			case 0:
			case 4:
				bytes = vswomy.kcgeka(vswqqi.ymnhmw("", 59110));
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
				break;
			case 3:
				bytes = vswomy.kcgeka(vswqqi.ymnhmw("", 58750));
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
				break;
			}
			styleEntry.yakeie(output);
			// The "/A<</O/Table" attribute and the color entry's jruwbv() value appear only when a
			// color entry exists.
			if (colorEntry != null)
			{
				bytes = vswomy.kcgeka("/A<</O/Table");
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
				bytes = ToBytes(colorEntry.jruwbv());
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
			}
			writer.hlsdou(output);
			bytes = vswomy.kcgeka(vswqqi.ymnhmw("", 59386));
			output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
			writer.hlsdou(output);
			bytes = vswomy.kcgeka(vswqqi.ymnhmw("", 58242));
			output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
			bytes = ToBytes(parentReference);
			output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
			writer.hlsdou(output);
			// The four measure values and the text around them are written only for a positive
			// measure; zero or negative omits the whole block.
			if (measure > vswqqf.ymnhmm(0))
			{
				bytes = vswomy.kcgeka(vswqqi.ymnhmw("", 58834));
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
				bytes = ToBytes(measure / vswqqf.ymnhmm(6));
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
				bytes = vswomy.kcgeka(vswqqi.ymnhmw("", 59360));
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
				bytes = ToBytes(measure / vswqqf.ymnhmm(6));
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
				bytes = vswomy.kcgeka(vswqqi.ymnhmw("", 59920));
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
				bytes = ToBytes(measure / vswqqf.ymnhmm(6));
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
				bytes = vswomy.kcgeka(vswqqi.ymnhmw("", 61728));
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
				bytes = ToBytes(measure / vswqqf.ymnhmm(6));
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
				bytes = vswomy.kcgeka(vswqqi.ymnhmw("", 57978));
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
				bytes = vswomy.kcgeka(vswqqi.ymnhmw("", 62589));
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
				bytes = vswomy.kcgeka(vswqqi.ymnhmw("", 57796));
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
				bytes = vswomy.kcgeka(vswqqi.ymnhmw("", 62635));
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
			}
			// The dictionary is closed and the object ended before the page reference is written.
			bytes = vswomy.kcgeka(">>\nendobj\n");
			output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
			bytes = ToBytes(pageReference);
			output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
		}
	}
}
