 
/*
 * Holds a writer-backed object with a fvdyoa, a rectangle and a reference allocated from the
 * writer. yasmlu makes a copy that shares the writer, reference and most fields with this object.
 * The copy gets its own rectangle and, when present, its own fvdyog array, so changing its bounds
 * leaves the source intact. The setters xmmlhd and xmmlhh each fill two rectangle fields instead
 * of replacing the rectangle.
 */
namespace IronPdf.Extensions
{ 
	internal partial class fvdyrl : fvdyon
	{
		public const int isagcj = 2;

		public const int isagck = 3;

		public const int isagcl = 1;

		protected fvdyro isagcn;

		protected fvdynq isagco;

		protected fvdyog isagcp;

		protected fvdyoa isagcq;

		protected Extensions.fvdypq isagcr;

		protected int isagcs;

		protected Extensions.fvdyhf isagcm = new Extensions.fvdyhf(fvedlp.igfdbu(1), fvedlp.igfdbu(1));

        /// <summary>
        /// Used by yasmlu, which fills the fields itself; the writer passed to the base is null.
        /// </summary>
        protected fvdyrl() : base(null)
        {
            this.isagcs = fvedlp.igfdbs(1);
        }

        internal fvdyrl(fvdyrp writer) : base(writer)
        {
            this.isagcs = fvedlp.igfdbs(1);
            this.isagcq = new fvdyoa();
            this.isagcq.bfnlha(writer.utbcwk);
            // The reference is allocated eagerly here; xmmlhe allocates one lazily only while
            // isagcr is still null.
            this.isagcr = this.isagcb.utbcww;
		}

		internal virtual fvdyrg yldjri(int index)
		{
			return new fvdypj(this, index);
		}

		internal fvdyog xmmlhb
		{
			get
			{
                return this.isagcp;
            }
		}

		internal override fvdyoa xmoezl
		{
			get
			{
				return this.isagcq;
            }
		}
		 
		internal virtual fvdyqb xmmlhk
		{
			get
			{
				return this.xmoezl.vqipyv;
			}
		}
		 
		public void spjfgo()
		{
			this.isagbv.kvyauj(fvedlo.igfdbp(538125));
		}

		public static fvdyrl spjfgp(fvdyrp writer, float width, float height)
		{
			// Passes null as the last argument to spjfgn.
			return fvdyrl.spjfgn(writer, width, height, null);
		}

		public void spjfgq()
		{
			this.isagbv.kvyauj(fvedlo.igfdbp(538132));
		}

		public Extensions.fvdyhf xmmlhc
		{
			get
			{
				return this.isagcm;
			}
			set
			{
				this.isagcm = value;
			}
		}

		public override fvdyon yasmlu
		{
			get
			{
                // isagcs is not copied; the copy keeps the value that this constructor sets.
                fvdyrl copy = new fvdyrl();
                copy.isagcb = this.isagcb;
                copy.isagbx = this.isagbx;
                copy.isagcr = this.isagcr;
                copy.isagcq = this.isagcq;
                copy.isagcm = new fvdyhf(this.isagcm);
                copy.isagcn = this.isagcn;
                copy.isagco = this.isagco;
                if (this.isagcp != null)
                {
                    copy.isagcp = new fvdyog(this.isagcp);
                }
                copy.isagby = this.isagby;
                return copy;
            }
        }

		public virtual fvdyro xmmlhl
		{
			get
			{
				return this.isagcn;
            }
			set
			{
				this.isagcn = value;
			}
		}

		public float xmmlhd
		{
			get
			{
				return this.isagcm.lvpwrn;
            }
			set
			{
				// The getter reads lvpwrn, not the two fields that this setter writes.
				this.isagcm.vxrybj = fvedlp.igfdbu(1);
				this.isagcm.vxrybm = value;
			}
		}

		public Extensions.fvdypq xmmlhe
		{
			get
			{
                if (this.isagcr == null)
                {
                    this.isagcr = this.isagcb.utbcww;
                }
                return this.isagcr;
            }
		}

		public fvdynq xmmlhf
		{
			get
			{
                return this.isagco;
			}
			set
			{
				this.isagco = value;
			}
		}

		public int xmmlhg
		{
			get
			{ 
				return this.isagcs;
            }
		}

		public float xmmlhh
		{
			get
			{
				return this.isagcm.vxrybn;
            }
			set
			{
				this.isagcm.vxrybk = fvedlp.igfdbu(1);
				this.isagcm.vxrybl = value;
			}
		}
	}
}
