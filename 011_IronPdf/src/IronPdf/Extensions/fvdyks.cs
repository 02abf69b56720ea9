/*
 * Builds a field object that holds a list of child fields and widgets, plus a list of fvdyku
 * styles, and writes them to a stream. The fvdygx-based constructor turns the source's measures
 * and flags into settings on one style, then turns each source element into parts through the
 * document and adds them as children. yprnwy writes the children's content and yprnwz writes the
 * field's own description. Both recurse into child fields, and the field's number comes from the
 * document's omukei registration.
 */
using System;
using System.Collections;
using System.IO;
using IronPdf.Extensions.mime.decoders;
using IronPdf.Extensions.mime.encoders;
using IronPdf.Extensions.org.pdfclown.bytes;
using IronPdf.Extensions.org.pdfclown.tokens;
using IronPdf.Extensions.org.pdfclown.util.io;
using IronPdf.Extensions.org.pdfclown.util.math;
namespace IronPdf.Extensions
{
	internal sealed partial class fvdyks : fvdyis, fvdyip, fvdyiq, fvdygs
	{
		public const int ejuyal = 2;
		public const int ejuyam = 0;
		public const int ejuyan = 1;
		private static readonly byte[] ejuyao;
		private static readonly byte[] ejuyap;
		private static readonly byte[] ejuyaq;
		private static readonly byte[] ejuyar;
		private static readonly byte[] ejuyas;
		private static readonly byte[] ejuyat;
		private static readonly byte[] ejuyau;
		private static readonly byte[] ejuyav;
		public static readonly byte[] ejuyaw;
		public static readonly byte[] ejuyax;
		public static readonly byte[] ejuyay;
		public static readonly byte[] ejuyaz;
		public static readonly byte[] ejuyba;
		public static readonly byte[] ejuybb;
		/// <summary>
		/// Child list whose entries are either fvdyks (nested fields) or fvdykt (widgets); the
		/// write and walk methods handle only these two kinds.
		/// </summary>
		private readonly ArrayList ejuybc;
		/// <summary>
		/// Value set through xmyjtj; yprnwz writes it after ejuyaw.
		/// </summary>
		private int ejuybd = -1;
		/// <summary>
		/// Style list read by xmyjtd, by ypgkdd and by yprnwz; xmyjtd returns null while it is
		/// unset.
		/// </summary>
		private ArrayList ejuybe;
		/// <summary>
		/// Number from the document's omukei registration, or -1 if the field has no document;
		/// xmyjsz writes it.
		/// </summary>
		private int ejuybf = -1;
		private string ejuybg;
		private fvdyks ejuybh;
		/// <summary>
		/// Mode chosen by xmyjtl; yprnwz switches on it to decide how many styles to write.
		/// </summary>
		private int ejuybi = fvedlp.igfdbs(2);
		public fvdyks() : base(null)
		{
			xmyjsy();
		}

		/// <summary>
		/// Runs xmyjsy before registering, so the field is set up before the document assigns its
		/// number.
		/// </summary>
		public fvdyks(fvdylk document) : base(document)
		{
			xmyjsy();
			ejuybf = ejuxuk.neyfco().omukei(this);
		}

		public fvdyks(fvdylk document, fvdygx source) : base(document)
		{
			ejuybd = -1;
			ejuybf = -1;
			ejuybi = fvedlp.igfdbs(2);
			xmyjsy();
			ejuybc = new ArrayList();
			// Reads an entry of ejuybe right after xmyjsy, so that list must already hold a fvdyku
			// by then or the cast fails.
			fvdyku style = (fvdyku)ejuybe[fvedlp.igfdbs(0)];
			ejuybf = ejuxuk.neyfco().omukei(this);
			// Picks one of four sizings by testing which of pwhbep and pwhbee exceed the igfdbu(1)
			// threshold. When neither does, both values are set from igfdbs(0).
			if (source.pwhbep > fvedlp.igfdbu(1) && source.pwhbee > fvedlp.igfdbu(1))
			{
				style.gajrxz((int)(source.pwhbep * fvedlp.igfdbv(93) * fvedlp.igfdbv(95)));
				style.gajryc((int)((source.pwhbee + source.pwhbep) * fvedlp.igfdbv(93)));
			}
			else if (source.pwhbep > fvedlp.igfdbu(1))
			{
				style.gajrxz((int)(source.pwhbep * fvedlp.igfdbv(93) * fvedlp.igfdbv(95)));
				style.gajryc((int)(source.pwhbep * fvedlp.igfdbv(93)));
			}
			else if (source.pwhbee > fvedlp.igfdbu(1))
			{
				style.gajrxz(fvedlp.igfdbs(0));
				style.gajryc((int)(source.pwhbee * fvedlp.igfdbv(93)));
			}
			else
			{
				style.gajrxz(fvedlp.igfdbs(0));
				style.gajryc(fvedlp.igfdbs(0));
			}
			style.gajrym((int)(source.pwhbef * fvedlp.igfdbv(93)));
			style.gajryn((int)((source.pwhbep + source.pwhbee) * fvedlp.igfdbv(93)));
			style.gajrxc();
			style.gajryo(fvedlp.igfdbs(0) != 0);
			// The style code depends on the source: fvdyhh sources are split on pwhbej, then
			// pwhbek, then pwhbeh (again split on pwhbej). Any other source also gets a text built
			// from pwhbem, the optional pwhbeo text and pwhbel.
			if (source is fvdyhh)
			{
				if (source.pwhbej)
				{
					style.gajryk(fvedlp.igfdbs(26));
				}
				else
				{
					style.gajryk(fvedlp.igfdbs(13));
				}
			}
			else if (source.pwhbek)
			{
				style.gajryk(fvedlp.igfdbs(1));
			}
			else if (source.pwhbeh)
			{
				if (source.pwhbej)
				{
					style.gajryk(fvedlp.igfdbs(3));
				}
				else
				{
					style.gajryk(fvedlp.igfdbs(2));
				}
			}
			else
			{
				style.gajrxw(string.Concat(source.pwhbem, source.pwhbeo != null ? source.pwhbeo.spuhfc : null, source.pwhbel));
				style.gajryk(fvedlp.igfdbs(1276));
			}
			// Each source element becomes zero or more parts through document.neyfcr().rsbfdz.
			// When an fvdyfy is thrown, the rest of that element is dropped and the loop moves to
			// the next one.
			for (int index = fvedlp.igfdbs(0); index < source.pwhbeg.Count; index += fvedlp.igfdbs(1))
			{
				try
				{
					fvdygj element = (fvdygj)source.pwhbeg[index];
					// Elements with this wufxgl code are wrapped as fvdygy, so the next check also
					// passes their oobejk to the style.
					if (element.wufxgl == fvedlp.igfdbs(14))
					{
						element = new fvdygy((fvdyfw)element);
					}
					if (element is fvdygy)
					{
						style.gajrxv(((fvdygy)element).oobejk);
					}
					fvdyip[] parts = document.neyfcr().rsbfdz(element);
					foreach (fvdyip part in parts)
					{
						// Nested fields get this field as parent, and widgets get the shared
						// style. Every part then gets the same settings and is added as a child.
						if (part is fvdyks)
						{
							((fvdyks)part).xmyjtn(this);
						}
						else if (part is fvdykt)
						{
							((fvdykt)part).rqjfmb(style);
						}
						style.gajryb(new fvdyjl(ejuxuk, new fvdygc(fvedlp.igfdbs(2), fvedlp.igfdbu(121), fvedlp.igfdbs(0), new fvdyfs(fvedlp.igfdbs(0), fvedlp.igfdbs(0), fvedlp.igfdbs(0)))));
						if (source.pwhbeo != null && source.pwhbeo.uyhlwk != null)
						{
							style.gajrxy(source.pwhbeo.uyhlwk);
							// A nonempty pwhbeo text that does not start with the igfdbp(503823)
							// prefix gives a leading substring to gajrxw.
							if (!source.pwhbeo.spuhfc.StartsWith(fvedlo.igfdbp(503823)) && source.pwhbeo.spuhfc.Length > fvedlp.igfdbs(0))
							{
								style.gajrxw(source.pwhbeo.spuhfc.Substring(fvedlp.igfdbs(0), fvedlp.igfdbs(1)));
							}
						}
						else
						{
							style.gajrxy(new fvdygc(fvedlp.igfdbs(3), fvedlp.igfdbu(121), fvedlp.igfdbs(0), new fvdyfs(fvedlp.igfdbs(0), fvedlp.igfdbs(0), fvedlp.igfdbs(0))));
						}
						ejuybc.Add(part);
					}
				}
				catch (fvdyfy)
				{
				}
			}
		}

		/// <summary>
		/// Writes the ejuyay marker and then the registered number; yprnwy calls it after the first
		/// widget and after each nested field.
		/// </summary>
		protected void xmyjsz(Stream stream)
		{
			stream.Write(ejuyay, fvedlp.igfdbs(0), ejuyay.Length);
			byte[] bytes = mvwhek(ejuybf);
			stream.Write(bytes, fvedlp.igfdbs(0), bytes.Length);
		}

		/// <summary>
		/// Walks the child tree depth-first: nested fields recurse and each widget runs rqjflv.
		/// </summary>
		protected internal void xmyjtb()
		{
			for (int index = fvedlp.igfdbs(0); index < ejuybc.Count; index += fvedlp.igfdbs(1))
			{
				fvdyks field = ejuybc[index] as fvdyks;
				if (field != null)
				{
					field.xmyjtb();
					continue;
				}
				fvdykt widget = ejuybc[index] as fvdykt;
				if (widget != null)
				{
					widget.rqjflv();
				}
			}
		}

		public int xmyjtc()
		{
			return ejuybd;
		}

		public fvdyku xmyjtd(int index)
		{
			if (ejuybe != null)
			{
				return (fvdyku)ejuybe[index];
			}
			return null;
		}

		public int xmyjte()
		{
			return ejuybf;
		}

		public int xmyjtf()
		{
			return ejuybi;
		}

		public string xmyjtg()
		{
			return ejuybg;
		}

		public fvdyks xmyjth()
		{
			return ejuybh;
		}

		public void xmyjti(fvdylk document)
		{
			ejuxuk = document;
			ejuybf = ejuxuk.neyfco().omukei(this);
		}

		public void xmyjtj(int value)
		{
			ejuybd = value;
		}

		public override void ypgkdc(bool value)
		{
			base.ypgkdc(value);
			// Passes the same flag to every child; a null child list is skipped.
			for (int index = fvedlp.igfdbs(0); ejuybc != null && index < ejuybc.Count; index += fvedlp.igfdbs(1))
			{
				((fvdyip)ejuybc[index]).ypgkdc(value);
			}
		}

		public override void ypgkdd(bool value)
		{
			base.ypgkdd(value);
			for (int index = fvedlp.igfdbs(0); ejuybc != null && index < ejuybc.Count; index += fvedlp.igfdbs(1))
			{
				((fvdyip)ejuybc[index]).ypgkdd(value);
			}
			// Also passes the flag to every style.
			for (int index = fvedlp.igfdbs(0); index < ejuybe.Count; index += fvedlp.igfdbs(1))
			{
				((fvdyku)ejuybe[index]).ypgkdd(value);
			}
		}

		public void xmyjtk(int value)
		{
			ejuybf = value;
		}

		/// <summary>
		/// Takes only zero or the values igfdbs(1) and igfdbs(2); anything else throws
		/// ArgumentException and the mode is left as it was.
		/// </summary>
		public void xmyjtl(int value)
		{
			if (value == 0 || value == fvedlp.igfdbs(1) || value == fvedlp.igfdbs(2))
			{
				ejuybi = value;
				return;
			}
			throw new ArgumentException(fvedlo.igfdbp(503821));
		}

		public void xmyjtm(string value)
		{
			ejuybg = value;
		}

		public void xmyjtn(fvdyks parent)
		{
			ejuybh = parent;
		}

		/// <summary>
		/// The opening and closing bytes are written only when ejuxum is false, which lets the
		/// output sit inside an enclosing one.
		/// </summary>
		public override void yprnwy(Stream stream)
		{
			if (!ejuxum)
			{
				stream.Write(fvdyis.ejuxuj, fvedlp.igfdbs(0), fvdyis.ejuxuj.Length);
			}
			// Counts only widgets, not nested fields, so this is the widget's position among
			// widget children and is passed to xmyjta.
			int widgetNumber = fvedlp.igfdbs(0);
			if (ejuybc != null)
			{
				for (int index = fvedlp.igfdbs(0); index < ejuybc.Count; index += fvedlp.igfdbs(1))
				{
					fvdyis child = (fvdyis)ejuybc[index];
					if (child is fvdykt)
					{
						widgetNumber += fvedlp.igfdbs(1);
						fvdykt widget = (fvdykt)child;
						fvdyku style = widget.rqjflx();
						// When a widget's style reports gajrxl() == 0, the whole subtree is
						// refreshed through xmyjtb before writing.
						if (style.gajrxl() == 0)
						{
							xmyjtb();
						}
						// Only the child at index 0 also writes its style and the field number
						// first.
						if (index == 0)
						{
							style.gajryq(stream);
							xmyjsz(stream);
						}
						xmyjta(stream, widgetNumber, style);
						widget.yprnwy(stream);
						// The ejuxvb separator is left out only after the last child, when ejuxum
						// is set and gajrxp() is at most igfdbs(0).
						if (!(index >= ejuybc.Count - fvedlp.igfdbs(1) && ejuxum && style.gajrxp() <= fvedlp.igfdbs(0)))
						{
							stream.Write(fvdyiz.ejuxvb, fvedlp.igfdbs(0), fvdyiz.ejuxvb.Length);
						}
						ejuxuk.neyfcu(stream);
					}
					else if (child is fvdyks)
					{
						((fvdyks)child).yprnwy(stream);
						xmyjsz(stream);
						ejuxuk.neyfcu(stream);
					}
				}
			}
			if (!ejuxum)
			{
				stream.Write(fvdyis.ejuxug, fvedlp.igfdbs(0), fvdyis.ejuxug.Length);
				stream.Write(fvdyja.ejuxve, fvedlp.igfdbs(0), fvdyja.ejuxve.Length);
			}
		}

		public void yprnwz(Stream stream)
		{
			stream.Write(fvdyis.ejuxuj, fvedlp.igfdbs(0), fvdyis.ejuxuj.Length);
			stream.Write(ejuyao, fvedlp.igfdbs(0), ejuyao.Length);
			stream.Write(ejuyav, fvedlp.igfdbs(0), ejuyav.Length);
			byte[] bytes = mvwhek(ejuxuk.neyfcs());
			stream.Write(bytes, fvedlp.igfdbs(0), bytes.Length);
			int count = -1;
			// Mode 0 writes every style. Mode 1 writes the ejuyas key, a number and igfdbs(1)
			// styles. Mode 2 writes the ejuyap key and every style. For any other value count
			// stays -1, so no styles are written.
			switch (ejuybi)
			{
			case 0:
				count = ejuybe.Count;
				break;
			case 1:
				stream.Write(ejuyas, fvedlp.igfdbs(0), ejuyas.Length);
				bytes = mvwhek(fvedlp.igfdbs(1));
				stream.Write(bytes, fvedlp.igfdbs(0), bytes.Length);
				count = fvedlp.igfdbs(1);
				break;
			case 2:
				stream.Write(ejuyap, fvedlp.igfdbs(0), ejuyap.Length);
				count = ejuybe.Count;
				break;
			}
			ejuxuk.neyfcu(stream);
			for (int index = fvedlp.igfdbs(0); index < count; index += fvedlp.igfdbs(1))
			{
				((fvdyku)ejuybe[index]).yprnwz(stream);
				ejuxuk.neyfcu(stream);
			}
			stream.Write(ejuyaw, fvedlp.igfdbs(0), ejuyaw.Length);
			bytes = mvwhek(ejuybd);
			stream.Write(bytes, fvedlp.igfdbs(0), bytes.Length);
			stream.Write(fvdyis.ejuxug, fvedlp.igfdbs(0), fvdyis.ejuxug.Length);
			ejuxuk.neyfcu(stream);
			if (ejuybc == null)
			{
				return;
			}
			// Output stops at the first nested field, which writes itself, or at the first widget
			// whose rqjfmc returns true, so at most one such child is written.
			for (int index = fvedlp.igfdbs(0); index < ejuybc.Count; index += fvedlp.igfdbs(1))
			{
				fvdyis child = (fvdyis)ejuybc[index];
				if (child is fvdyks)
				{
					((fvdyks)child).yprnwz(stream);
					return;
				}
				if (child is fvdykt && ((fvdykt)child).rqjfmc(stream))
				{
					return;
				}
			}
		}
	}
}
