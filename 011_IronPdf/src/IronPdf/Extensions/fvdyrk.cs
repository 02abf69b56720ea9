/*
 * Lays out a fvdyhn table between left and right starting at top, beginning as a zero-height
 * rectangle. The constructor prepares the table, then reads an int and a float array from jtwhuf
 * over the width. It finishes by running wvltos; wvltou repeats that run between jtwhtw and
 * jtwhty. The other members read through to the table or to the two lists.
 */
using System.Collections;
 
namespace IronPdf.Extensions
{ 
	internal sealed partial class fvdyrk : fvdyhf
	{
		private readonly ArrayList kqgcgc;
		 
		private readonly int kqgcdh;
		 
		private readonly ArrayList kqgcgd;
		 
		protected float[] kqgcge;
		 
		protected fvdyhn kqgcgf;
		 
		internal fvdyrk(fvdyhn table, float left, float right, float top) : base(left, top, right, top)
		{
            this.kqgcgf = table;
            table.jtwhtw();
            this.wklqmw(table);
            // The int is read once here, so later changes on the table do not reach avrrkk.
            this.kqgcdh = table.usocoj;
            this.kqgcge = table.jtwhuf(left, right - left);
            // The first and last entries of the array become two bounds of this rectangle, so
            // jtwhuf must return at least one entry.
            this.vxrybk = this.kqgcge[fvedlp.igfdbs(0)];
            this.vxrybl = this.kqgcge[this.kqgcge.Length - fvedlp.igfdbs(1)];
            this.kqgcgd = new ArrayList();
            this.kqgcgc = new ArrayList();
            this.wvltos();
		}

		internal bool wvltot()
		{
			return this.kqgcgd.Count > fvedlp.igfdbs(0);
		}

		internal void wvltou()
		{
			this.kqgcgf.jtwhtw();
            this.wvltos();
            this.kqgcgf.jtwhty();
        }

		internal float avrrkh
		{
			get
			{
				return this.kqgcgf.usocog;
            }
		}

		internal ArrayList avrrki
		{
			get
			{
				return this.kqgcgc;
            }
		}

		internal float avrrkj
		{
			get
			{
				return this.kqgcgf.usocoi;
            }
		}

		internal int avrrkk
		{
			get
			{
				return this.kqgcdh;
            }
		}

		internal ArrayList avrrkl
		{
			get
			{
				return this.kqgcgd;
            }
		}

		internal int avrrkm
		{
			get
			{
                if (this.kqgcgc.Count != 0)
                {
                    // One past the lmqtog of the last kqgcgc entry; a last entry with lmqtog 4
                    // gives 5.
                    return ((fvdyok)this.kqgcgc[this.kqgcgc.Count - fvedlp.igfdbs(1)]).lmqtog + fvedlp.igfdbs(1);
                }
                return fvedlp.igfdbs(0);
            }
		}

		public bool wvltov()
		{
			return this.kqgcgf.usocoh;
		}

		public bool wvltow()
		{
			return this.kqgcgf.usocph;
		}

		public float avrrkn
		{
			get
			{
				return this.kqgcgf.usocpc;
            }
		}

		public override int wufxgl
		{
			get
			{
				return fvedlp.igfdbs(86);
            }
		}
	}
}
