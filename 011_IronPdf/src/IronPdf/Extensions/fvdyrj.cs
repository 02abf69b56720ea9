/*
 * Acts as the root of the fvdyri tree and collects the element references that mtecpx registers
 * under each page number. mtecpw must run after all registrations. It writes each page's array
 * through the writer and builds a number tree mapping each page to its written object. It stores
 * that tree under rpyzre, then walks the tree depth-first, writing every node.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{   
    internal sealed class fvdyrj : fvdyoz
	{
		private readonly fvdyrp writer;

		/// <summary>
		/// Maps an int page number to a fvdyog array of element references, kept in the order they
		/// were registered.
		/// </summary>
		private readonly Hashtable parentTree = new Hashtable();

		private readonly fvdypq reference;

		internal fvdyrj(fvdyrp writer) : base(fvdypw.rpyzvo)
		{
            this.writer = writer;
            this.reference = writer.utbcww;
        }

		private void ProcessNode(fvdyoz node, fvdypq nodeReference)
		{
			fvdyqb kids = node.ylsslc(fvdypw.rpyznh);
			// Kids are rewritten only while the first entry still fails xjmcnf. Each fvdyri entry
			// is replaced in place by its reference and written before this node, so the parent's
			// array holds references rather than inline elements.
			if (kids != null && kids.xjmcmz() && !((fvdyqb)((fvdyog)kids).otwvqn[fvedlp.igfdbs(0)]).xjmcnf())
			{
				ArrayList items = ((fvdyog)kids).otwvqn;
				for (int i = fvedlp.igfdbs(0); i < items.Count; i += fvedlp.igfdbs(1))
				{
					fvdyri element = (fvdyri)items[i];
					items[i] = element.vluyuh;
					this.ProcessNode(element, element.vluyuh);
				}
			}
			if (nodeReference != null)
			{
				this.writer.lorwby(node, nodeReference);
			}
        }

		internal void mtecpw()
		{
			Hashtable numbers = new Hashtable();
            IEnumerator enumerator = this.parentTree.Keys.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    int key = (int)enumerator.Current;
                    fvdyog pages = (fvdyog)this.parentTree[key];
                    numbers[key] = this.writer.lorwbw(pages).prshtx;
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
            fvdyoz numberTree = fvdyqa.icopto(numbers, this.writer);
            // When fvdyqa.icopto returns null, rpyzre is left unset.
            if (numberTree != null)
            {
                this.ylsslt(fvdypw.rpyzre, this.writer.lorwbw(numberTree).prshtx);
            }
            this.ProcessNode(this, this.xevtgv);
        }

		internal void mtecpx(int page, fvdypq elementReference)
		{
			fvdyog pageArray = (fvdyog)this.parentTree[page];
			if (pageArray == null)
			{
				pageArray = new fvdyog();
				this.parentTree[page] = pageArray;
			}
            pageArray.sdevce((fvdyqb)elementReference);
        }

		public void mtecpy(fvdypw used, fvdypw standard)
		{
			fvdyoz roleMap = (fvdyoz)this.ylsslc(fvdypw.rpyztv);
			if (roleMap == null)
			{
				roleMap = new fvdyoz();
				this.ylsslt(fvdypw.rpyztv, roleMap);
			}
			roleMap.ylsslt(used, standard);
		}

		public fvdypq xevtgv
		{
			get
			{
                return this.reference;
            }
		}

		public fvdyrp xevtgw
		{
			get
			{
				return this.writer;
			}
		}
	}
}
