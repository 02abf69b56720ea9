/*
 * Builds one node of a tree of dictionaries under a fvdyrj root. Each node adds itself to its
 * parent's rpyznh array, records structureType under rpyzuc, takes a fresh reference from the
 * root's writer, and stores its parent's reference under rpyzqw. Later, cjnuwr registers the node
 * with the root under a page number, and the root swaps nodes for their references when it writes
 * the tree.
 */
using System;
 
namespace IronPdf.Extensions
{
	internal sealed class fvdyri : fvdyoz
	{
		private readonly fvdyri parent;  

		private fvdypq reference;

		private readonly fvdyrj root;

		public fvdyri(fvdyri parentElement, fvdypw structureType)
		{
			// root must be set before Init, because Init reads this.root to allocate this node's
			// reference.
			this.root = parentElement.root;
			this.Init(parentElement, structureType);
			this.parent = parentElement;
			this.ylsslt(fvdypw.rpyzqw, parentElement.reference);
		}

		public fvdyri(fvdyrj treeRoot, fvdypw structureType)
		{
			this.root = treeRoot;
			this.Init(treeRoot, structureType);
			this.ylsslt(fvdypw.rpyzqw, treeRoot.xevtgv);
		}

		private void Init(fvdyoz parentDictionary, fvdypw structureType)
		{
			fvdyqb kids = parentDictionary.ylsslc(fvdypw.rpyznh);
			// A parent whose rpyznh entry exists but fails xjmcmz cannot take children, so
			// construction stops with an exception.
			if (kids != null && !kids.xjmcmz())
			{
				throw new ArgumentException(fvedlo.igfdbp(538150));
			}
			fvdyog kidsArray;
			if (kids == null)
			{
				kidsArray = new fvdyog();
				parentDictionary.ylsslt(fvdypw.rpyznh, kidsArray);
			}
			else
			{
				kidsArray = (fvdyog)kids;
			}
			kidsArray.sdevce((fvdyqb)this);
			this.ylsslt(fvdypw.rpyzuc, structureType);
			this.reference = this.root.xevtgw.utbcww;
		}

		internal void cjnuwr(int page, int mark)
		{
			if (mark >= fvedlp.igfdbs(0))
			{
                this.ylsslt(fvdypw.rpyznh, new fvdypz(mark));
			}
			this.root.mtecpx(page, this.reference);
		}

		public fvdyoz vluyug
		{
			get
			{
				return this.parent;
			}
		}

		public fvdypq vluyuh
		{
			get
			{
				return this.reference;
			}
		}
	}
}
