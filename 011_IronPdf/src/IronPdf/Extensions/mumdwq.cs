/*
 * Builds a composite element from a source container or block by converting its child items into a
 * list of writable parts through the writer context, then serializes those parts and its own
 * settings to a stream. Both builders batch runs of consecutive plain items into one synthetic
 * mumdun, flush that batch whenever a mumdun or mumduh item arrives, and convert each item with
 * context.lysxmo().ydaoms. A conversion that throws mumdti is swallowed, so a bad item drops out
 * without stopping the build. xtysvf writes the collected parts and wcnlkk writes the font, color,
 * inner and outer values and size settings, both using the document's settings from ssphvb().
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class mumdwq : mumdtd, mumdwa, mumdvz, mumduc
	{
		private const int LevelNone = 0;
		private const int LevelDouble = 2;
		private const int LevelSingle = 1;
		/// <summary>
		/// Stays null when built with the parameterless, text or element constructors, or from a
		/// null source; wcnlkk checks it before writing the color part.
		/// </summary>
		private mumdwt textColor;
		private mumdwp textFont;
		/// <summary>
		/// Taken from the document settings' qjwdon() and truncated to int; wcnlkk writes the size
		/// block only when this is above mumfwq.eyypbk(0).
		/// </summary>
		private int fontSize;
		private float insetLeft;
		private float insetRight;
		private float insetTop;
		private float insetBottom;
		/// <summary>
		/// Set through iqtcdp and written as decimal text at the very end of wcnlkk; innerValue is
		/// set through iqtcdq and written after the inner label.
		/// </summary>
		private int outerValue;
		private int innerValue;
		/// <summary>
		/// Holds the mumdvz parts produced by ydaoms, in source order; xtysvf writes them and
		/// vjbnol pushes the marked flag into each one.
		/// </summary>
		private ArrayList parts = new ArrayList();
		private readonly bool isFixed;
		private mumdyu context;
		/// <summary>
		/// Set only through vjbnol, which also passes the same value on to every collected part.
		/// </summary>
		private bool marked;
		private readonly mumdwr document;
		/// <summary>
		/// Set only in BuildFromContainer when the source's kdjvar exceeds mumfwq.eyypbk(1); wcnlkk
		/// compares it against eyypbk(1) and eyypbk(6).
		/// </summary>
		private int listLevel;

		/// <summary>
		/// Leaves context, document and textFont unset and parts empty, so only isFixed (read by
		/// iqtcdr) and qkmdyt carry a value.
		/// </summary>
		protected internal mumdwq(bool fixedMode)
		{
			isFixed = fixedMode;
			qkmdyt = mumfwq.eyypbk(29);
		}

		/// <summary>
		/// context and document must be assigned before BuildFromContainer runs, because the build
		/// reads the document settings and converts children through the context.
		/// </summary>
		protected internal mumdwq(mumdyu writerContext, mumdwr ownerDocument, mumdtd source)
		{
			context = writerContext;
			document = ownerDocument;
			BuildFromContainer(source);
		}

        /// <summary>
        /// Same order as the container constructor: context and document first, then
        /// BuildFromBlock, which depends on both.
        /// </summary>
        protected internal mumdwq(mumdyu writerContext, mumdwr ownerDocument, mumedu block)
        {
            context = writerContext;
            document = ownerDocument;
            BuildFromBlock(block);
        }

		/// <summary>
		/// Public constructors leave context and document unset, so anything reading them needs
		/// vjbnon or the internal constructors first.
		/// </summary>
		public mumdwq()
		{
			textFont = new mumdwp();
			qkmdyt = mumfwq.eyypbk(29);
		}

		public mumdwq(string text) : base(text)
		{
			textFont = new mumdwp();
			qkmdyt = mumfwq.eyypbk(29);
		}

		public mumdwq(mumdtt element) : base(element)
		{
			textFont = new mumdwp();
			qkmdyt = mumfwq.eyypbk(29);
		}

		/// <summary>
		/// Copies list properties, font, color and size from the source, then walks source.kdjvak
		/// and turns each child into parts, keeping children that do not convert out of parts.
		/// </summary>
		private void BuildFromContainer(mumdtd source)
		{
			parts = new ArrayList();
			// With a null source only the font is set from the document settings' qjwdom(); parts
			// stay empty and textColor stays null.
			if (source == null)
			{
			    textFont = new mumdwp(context, mumfwq.eyypbk(6), document.ssphvb().qjwdom());
			    return;
			}
			qkmdyi = source.kdjvai;
			qkmdyp = source.kdjvar;
			// For example, a kdjvar above the eyypbk(1) threshold sets listLevel to eyypbk(1), and
			// wcnlkk then writes its go separator first.
			if (source.kdjvar > mumfwq.eyypbk(1))
			{
				listLevel = mumfwq.eyypbk(1);
			}
			// A source of this same type gives its already built font; any other source supplies
			// the font from its ulobdf, ulobdl and ulobdg values.
			if (source is mumdwq) textFont = new mumdwp(context, mumfwq.eyypbk(6), ((mumdwq)source).iqtcdj());
			else textFont = new mumdwp(context, mumfwq.eyypbk(6), source.ulobdf, source.ulobdl, source.ulobdg);
			qkmdyt = source.kdjvax;
			// With no ulobde color the three components each come from mumfwq.eyypbk(28).
			if (source.ulobde == null) textColor = new mumdwt(context, mumfwq.eyypbk(28), mumfwq.eyypbk(28), mumfwq.eyypbk(28));
			else textColor = new mumdwt(context, source.ulobde);
			fontSize = (int)document.ssphvb().qjwdon();
			mumdun pending = null;
			// The enumerator is driven by hand so the finally block can dispose it, even when a
			// cast of an item throws.
			System.Collections.IEnumerator enumerator = source.kdjvak.GetEnumerator();

			try
			{
				mumdtt item;
				while (enumerator.MoveNext())
				{
					item = (mumdtt)enumerator.Current;

					try
					{
						// Items that are neither mumdun nor mumduh are collected into one pending
						// mumdun, which takes the source's kdjvan as wialym, so a run such as A,
						// B, C becomes a single converted unit.
						if (!((object)item is mumdun) && !((object)item is mumduh)) {

							if (pending == null) pending = new mumdun() { wialym = source.kdjvan };

							pending.yqdvps(item);
							continue;
						}

						// A mumdun or mumduh ends the run: the pending batch is converted and
						// appended first so the parts keep document order, and the batch is
						// dropped even if its conversion fails.
						if (pending != null)
						{
						    try
						    {
						        // Each part gets vjbnom with the flag computed from
						        // mumfwq.eyypbk(1) != 0 before being added; a mumdti from the
						        // batch is caught here so the current item is still converted.
						        mumdvz[] flushed = context.lysxmo().ydaoms(pending);

						        for (int i = mumfwq.eyypbk(0); i < flushed.Length; i += mumfwq.eyypbk(1))
						        {
						            flushed[i].vjbnom(mumfwq.eyypbk(1) != 0);
						            parts.Add(flushed[i]);
						        }
						    }
						    catch (mumdti)
						    {
						    }

						    pending = null;
						}
						// Only a wialym of -1 is replaced by the source's kdjvan; any other value
						// the item already carries is kept.
						if ((object)item is mumdun && ((mumdun)item).wialym == -1)
							((mumdun)item).wialym = source.kdjvan;

					    {
					        // A mumdti here is caught by the per-item handler, so that item adds
					        // no parts and the loop goes on with the next one.
					        mumdvz[] created = context.lysxmo().ydaoms(item);

					        for (int i = mumfwq.eyypbk(0); i < created.Length; i += mumfwq.eyypbk(1))
					        {
					            created[i].vjbnom(mumfwq.eyypbk(1) != 0);
					            parts.Add(created[i]);
					        }
					    }
					}
					catch (mumdti)
					{
					}
				}
			}
			finally
			{
				System.IDisposable disposable = enumerator as System.IDisposable;
				if (disposable != null) disposable.Dispose();
			}

			// A run of plain items at the end of the children has no closing mumdun or mumduh, so
			// it is flushed here after the loop.
			if (pending != null)
			{
				try
				{
				    mumdvz[] remaining = context.lysxmo().ydaoms(pending);

				    for (int i = mumfwq.eyypbk(0); i < remaining.Length; i += mumfwq.eyypbk(1))
				    {
				        remaining[i].vjbnom(mumfwq.eyypbk(1) != 0);
				        parts.Add(remaining[i]);
				    }
				}
				catch (mumdti)
				{
				}
			}
		}

        /// <summary>
        /// Copies layout, inset and style values from the block, then converts its items with the
        /// same batching as BuildFromContainer, and finally appends converted table and list parts
        /// and adds the extra element.
        /// </summary>
        private void BuildFromBlock(mumedu block)
        {
            parts = new ArrayList();
            // A null block gets the same font-only setup as a null container source.
            if (block == null)
            {
                textFont = new mumdwp(context, mumfwq.eyypbk(6), document.ssphvb().qjwdom());
                return;
            }
            qkmdyi = block.mrhnys;
            fontSize = (int)document.ssphvb().qjwdon();
            // Unlike the container path, the list property is always set to mumfwq.eyypbk(1) here
            // and listLevel is never changed, so it keeps its default.
            qkmdyp = mumfwq.eyypbk(1);
            qkmefc = block.ulobdf;
            qkmefd = block.ulobdl;
            qkmefe = block.ulobdm;
            qkmeff = block.ulobdn;
            qkmeeu = block.ulobdj;
            qkmeev = block.ulobdk;
            qkmees = block.ulobdh;
            qkmeet = block.ulobdi;
            qkmdyt = block.mrhnzy;
            insetLeft = block.mrhnzk;
            insetRight = block.mrhnzl;
            insetTop = block.mrhnzm;
            insetBottom = block.mrhnzn;
            qkmeer = block.ulobdg;
            qkmefg = block.ulobdo;
            qkmefh = block.ulobdp;
            textFont = new mumdwp(context, mumfwq.eyypbk(6), block.ulobdf, block.ulobdl, block.ulobdg);

            if (block.ulobde == null) textColor = new mumdwt(context, mumfwq.eyypbk(28), mumfwq.eyypbk(28), mumfwq.eyypbk(28));
            else textColor = new mumdwt(context, block.ulobde);
            // A null item list skips the conversion loop, but the table, list and extra element
            // below are still handled.
            System.Collections.ArrayList items = block.mrhnyu;

            if (items != null)
            {
                mumdun pending = null;
                System.Collections.IEnumerator enumerator = items.GetEnumerator();

                try
                {
                    mumdtt item;
                    while (enumerator.MoveNext())
                    {
                        item = (mumdtt)enumerator.Current;

                        try
                        {
                            // Same batching as the container path, but a batch takes the block's
                            // mrhnzc as its wialym.
                            if (!((object)item is mumdun) && !((object)item is mumduh))
                            {
                                if (pending == null)
                                    pending = new mumdun() {wialym = block.mrhnzc};

                                pending.yqdvps(item);
                                continue;
                            }

                            mumdvz[] created = null;

                            if (pending != null)
                            {
                                try
                                {
                                    created = context.lysxmo().ydaoms(pending);
                                    for (int i = mumfwq.eyypbk(0); i < created.Length; i += mumfwq.eyypbk(1))
                                    {
                                        created[i].vjbnom(mumfwq.eyypbk(1) != 0);
                                        parts.Add(created[i]);
                                    }
                                }
                                catch (mumdti)
                                {
                                }

                                pending = null;
                            }
                            // A wialym of -1 on a mumdun item is replaced by the block's mrhnzc,
                            // just like the container path uses kdjvan.
                            if ((object)item is mumdun && ((mumdun) item).wialym == -1)
                                ((mumdun) item).wialym = block.mrhnzc;

                            created = context.lysxmo().ydaoms(item);

                            for (int j = mumfwq.eyypbk(0); j < created.Length; j += mumfwq.eyypbk(1))
                            {
                                created[j].vjbnom(mumfwq.eyypbk(1) != 0);
                                parts.Add(created[j]);
                            }
                        }
                        catch (mumdti)
                        {
                        }
                    }
                }
                finally
                {
                    System.IDisposable disposable = enumerator as System.IDisposable;
                    if (disposable != null) disposable.Dispose();
                }

                if (pending != null)
                {
                    try
                    {
                        mumdvz[] remaining = context.lysxmo().ydaoms(pending);
                        for (int i = mumfwq.eyypbk(0); i < remaining.Length; i += mumfwq.eyypbk(1))
                        {
                            remaining[i].vjbnom(mumfwq.eyypbk(1) != 0);
                            parts.Add(remaining[i]);
                        }
                    }
                    catch (mumdti)
                    {
                    }
                }
            }

            // Table parts always follow every item part, and list parts follow the table ones;
            // each conversion swallows mumdti on its own.
            mumdtw table = block.mrhnzd;

            if (table != null)
                try
                {
                    mumdvz[] tableParts = context.lysxmo().ydaoms(table);
                    for (int i = mumfwq.eyypbk(0); i < tableParts.Length; i += mumfwq.eyypbk(1))
                    {
                        tableParts[i].vjbnom(mumfwq.eyypbk(1) != 0);
                        parts.Add(tableParts[i]);
                    }
                }
                catch (mumdti)
                {
                }

            mumduo list = block.mrhnzo;

            if (list != null)
                try
                {
                    mumdvz[] listParts = context.lysxmo().ydaoms(list);
                    for (int i = mumfwq.eyypbk(0); i < listParts.Length; i += mumfwq.eyypbk(1))
                    {
                        listParts[i].vjbnom(mumfwq.eyypbk(1) != 0);
                        parts.Add(listParts[i]);
                    }
                }
                catch (mumdti)
                {
                }

            // The extra element goes through the inherited yqdvps and not through ydaoms, so it is
            // not added to parts.
            mumedy extra = block.mrhnzu;

            if (extra != null)
                yqdvps(extra);
        }

		/// <summary>
		/// Converts the number with int.ToString(), which uses the current culture, and encodes it
		/// with mumdtj.vqkxrf; 42 becomes the text "42".
		/// </summary>
		private byte[] ToAscii(int value)
		{
			return mumdtj.vqkxrf(value.ToString());
		}

		protected internal mumdwp iqtcdj()
		{
			return textFont;
		}

		protected internal int iqtcdk()
		{
			return fontSize;
		}

		protected internal int iqtcdl()
		{
			return outerValue;
		}

		protected internal int iqtcdm()
		{
			return innerValue;
		}

		protected internal mumdwt iqtcdn()
		{
			return textColor;
		}

		protected internal void iqtcdp(int value)
		{
			outerValue = value;
		}

		protected internal void iqtcdq(int value)
		{
			innerValue = value;
		}

		public bool iqtcdr()
		{
			return isFixed;
		}

		public bool iqtcds()
		{
			return marked;
		}

		/// <summary>
		/// Wraps the given font in a new mumdwp bound to the current context, using the same
		/// mumfwq.eyypbk(6) argument as the builders.
		/// </summary>
		public void iqtcdt(mumdwp font)
		{
			textFont = new mumdwp(context, mumfwq.eyypbk(6), font);
		}

		/// <summary>
		/// Propagates the flag to every collected part, so it must be called after the build to
		/// reach them.
		/// </summary>
		public void vjbnol(bool value)
		{
			marked = value;

            int i;
            for (i = mumfwq.eyypbk(0); i < parts.Count; i += mumfwq.eyypbk(1))
                ((mumdvz)parts[i]).vjbnol(value);
		}

		public void vjbnom(bool value)
		{
		}

		/// <summary>
		/// Only swaps the reference; the font and parts built from the earlier context are not
		/// rebuilt.
		/// </summary>
		public void vjbnon(mumdyu writerContext)
		{
			context = writerContext;
		}

		/// <summary>
		/// Writes every collected part in order, or an empty-content form when there are none, and
		/// always finishes with the go trailer.
		/// </summary>
		public void xtysvf(Stream output)
		{
            int count = parts.Count;

            // With no parts the output is bjrfvp, then fmeira only when the document setting
            // qjwdot() is true, then bjrfux.
            if (count == 0)
		    {
		        output.Write(mumdwk.bjrfvp, mumfwq.eyypbk(0), mumdwk.bjrfvp.Length);
		        bool compatible = document.ssphvb().qjwdot();
                if (compatible)
                {
                    output.Write(mumdwx.fmeira, mumfwq.eyypbk(0), mumdwx.fmeira.Length);
                }
		        output.Write(mumdwk.bjrfux, mumfwq.eyypbk(0), mumdwk.bjrfux.Length);
		    }
		    else
		    {
		        int index = mumfwq.eyypbk(0);
		        do
		        {
		            mumdvz part = (mumdvz)parts[index];

                    // mumdwj parts get the document's qjwdot() setting before writing, because
                    // their own output depends on it.
                    if (part is mumdwj) ((mumdwj)part).kjlckq(document.ssphvb().qjwdot());
		            
                    part.xtysvf(output);
		            // The bjrfvm separator follows a mumdwj part only when more parts come after
		            // it; for parts [A, B, C] where A and B are mumdwj, the output is A,
		            // separator, B, separator, C.
		            if (part is mumdwj && index < parts.Count - mumfwq.eyypbk(1))
		            {
		                output.Write(mumdwj.bjrfvm, mumfwq.eyypbk(0), mumdwj.bjrfvm.Length);
		            }

		            index += mumfwq.eyypbk(1);
		        } while (index < parts.Count);
            }

            // Written in both branches, so even an empty element ends with this trailer.
            byte[] trailer = mumdtj.vqkxrf("\r\ngo\r\n");
		    output.Write(trailer, mumfwq.eyypbk(0), trailer.Length);
		}

        /// <summary>
        /// Writes this element's own settings in a fixed order: level marker, list style marker,
        /// font, color, three context writes with labels and the inner value, the optional size
        /// block, and the outer value last.
        /// </summary>
        public void wcnlkk(Stream output)
        {
            // Any listLevel other than the two compared values writes no level marker.
            int level = listLevel;
            if (level == mumfwq.eyypbk(1))
            {
                byte[] h = mumdtj.vqkxrf("\r\ngo\r\n");
                byte[] f = h;
                output.Write(h, mumfwq.eyypbk(0), f.Length);
            }
            else if (level == mumfwq.eyypbk(6))
            {
                byte[] doubleLevel = mumdtj.vqkxrf(mumfwt.eyypbu("", 63615));
                output.Write(doubleLevel, mumfwq.eyypbk(0), doubleLevel.Length);
            }
            // The case is picked from qkmdyt minus mumfwq.eyypbk(1): 5 writes the bulleted marker,
            // 0 and 4 write the numbered marker, 3 writes the alpha marker, and any other result
            // writes nothing.
            switch (qkmdyt - mumfwq.eyypbk(1))
            {
                case 5:
                    {
                        byte[] i = mumdtj.vqkxrf("\r\nbulleted\r\n");
                        byte[] g = i;
                        output.Write(i, mumfwq.eyypbk(0), g.Length);
                        break;
                    }
                case 0:
                case 4:
                    {
                        byte[] k = mumdtj.vqkxrf("\r\n1\\.\r\n");
                        byte[] g = k;
                        output.Write(k, mumfwq.eyypbk(0), g.Length);
                        break;
                    }
                case 3:
                    {
                        byte[] l = mumdtj.vqkxrf("\r\nalpha_)\r\n");
                        byte[] g = l;
                        output.Write(l, mumfwq.eyypbk(0), g.Length);
                        break;
                    }
            }

            textFont.xtysvf(output);

            // The color part is the literal para label followed by the decimal text of
            // textColor.bbpvdz().
            if (textColor != null)
            {
                byte[] n = mumdtj.vqkxrf("\r\npara ");
                byte[] g = n;
                output.Write(n, mumfwq.eyypbk(0), g.Length);

                byte[] o = ToAscii(textColor.bbpvdz());
                byte[] g2 = o;
                output.Write(o, mumfwq.eyypbk(0), g2.Length);
            }

            // context.lysxmr writes between each of the next sections, so the label and value
            // order here must be kept.
            context.lysxmr(output);

            byte[] sectionStart = mumdtj.vqkxrf(mumfwt.eyypbu("", 60300));
            output.Write(sectionStart, mumfwq.eyypbk(0), sectionStart.Length);

            context.lysxmr(output);

            byte[] innerLabel = mumdtj.vqkxrf(mumfwt.eyypbu("", 61198));
            output.Write(innerLabel, mumfwq.eyypbk(0), innerLabel.Length);

            byte[] innerText = ToAscii(innerValue);
            output.Write(innerText, mumfwq.eyypbk(0), innerText.Length);

            context.lysxmr(output);

            // A fontSize of zero or less skips the whole block, color strings included.
            if (fontSize > mumfwq.eyypbk(0))
            {
                byte[] sizeLabel = mumdtj.vqkxrf(mumfwt.eyypbu("", 61196));
                output.Write(sizeLabel, mumfwq.eyypbk(0), sizeLabel.Length);

                // Each of the three size values is fontSize divided by mumfwq.eyypbk(6) with
                // integer division, so any remainder is dropped and all three are equal.
                byte[] firstSize = ToAscii(fontSize / mumfwq.eyypbk(6));
                output.Write(firstSize, mumfwq.eyypbk(0), firstSize.Length);

                byte[] firstColor = mumdtj.vqkxrf(",forecolor = N'0.039,0.508,0.741'");
                output.Write(firstColor, mumfwq.eyypbk(0), firstColor.Length);

                byte[] secondSize = ToAscii(fontSize / mumfwq.eyypbk(6));
                output.Write(secondSize, mumfwq.eyypbk(0), secondSize.Length);

                byte[] unknownColor = mumdtj.vqkxrf(",255,255,255");
                output.Write(unknownColor, mumfwq.eyypbk(0), unknownColor.Length);

                byte[] thirdSize = ToAscii(fontSize / mumfwq.eyypbk(6));
                output.Write(thirdSize, mumfwq.eyypbk(0), thirdSize.Length);

                byte[] blackColor = mumdtj.vqkxrf(",forecolor = N'0.000,0.000,0.000'");
                output.Write(blackColor, mumfwq.eyypbk(0), blackColor.Length);

                byte[] hexColor = mumdtj.vqkxrf(",forecolor = N'0.000,0.000,0.800'");
                output.Write(hexColor, mumfwq.eyypbk(0), hexColor.Length);

                byte[] tableClose = mumdtj.vqkxrf("\r\n) WITH table stats_only\r\ngo\r\n");
                output.Write(tableClose, mumfwq.eyypbk(0), tableClose.Length);

                byte[] leftText = mumdtj.vqkxrf(",left = -1");
                output.Write(leftText, mumfwq.eyypbk(0), leftText.Length);
            }

            // The line break and the outer value are always written, whether or not the size block
            // ran.
            byte[] e2 = mumdtj.vqkxrf("\r\n");

            output.Write(e2, mumfwq.eyypbk(0), e2.Length);

            byte[] outerText = ToAscii(outerValue);

            output.Write(outerText, mumfwq.eyypbk(0), outerText.Length);
        }
    }
}
