/*
 * Describes a font by name, size, style flags and encoding, and derives its metrics when it is
 * built. Every constructor ends in ResolveFace, which builds an fvdzva request, gets the face from
 * fvdzyp.yyloxb, and then calls LoadMetrics. LoadMetrics asks fvdzux.grrmir for an fvdzvn record.
 * It copies that record into an fvdzyl snapshot and into four int properties, which wjjpvr and
 * amqcql later use to scale values by the point size. The style flags are read as single bits (1,
 * 2, 4), and amqcqs checks the combined mask 13.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
	[DebuggerDisplay("{DebuggerDisplay}")]
	internal sealed class fvdzyj
	{
		/// <summary>
		/// Sets isdvkf so that ResolveFace adds the options to the request; isdvkf and isdvkg must
		/// be set before ResolveFace runs.
		/// </summary>
		internal fvdzyj(string name, double size, fvdzwy style, fvdzxw encoding, fvdzxl options)
		{
			this.fontName = name;
			this.size = size;
			this.style = style;
			this.encoding = encoding;
			this.isdvkf = true;
			this.isdvkg = options;
			this.ResolveFace();
		}

		/// <summary>
		/// Uses the default style and a new fvdzxw built from fvdzvc.guehuk, the same encoding the
		/// three-argument overload supplies.
		/// </summary>
		public fvdzyj(string name, double size) : this(name, size, default(fvdzwy), new fvdzxw(fvdzvc.guehuk))
		{
		}

		public fvdzyj(string name, double size, fvdzwy style) : this(name, size, style, new fvdzxw(fvdzvc.guehuk))
		{
		}

		/// <summary>
		/// Leaves isdvkf false, so the face request is built from the style alone.
		/// </summary>
		public fvdzyj(string name, double size, fvdzwy style, fvdzxw encoding)
		{
			this.fontName = name;
			this.size = size;
			this.style = style;
			this.encoding = encoding;
			this.ResolveFace();
		}

		private void LoadMetrics()
		{
			// The record is fetched for this instance only after face has been assigned, which is
			// why ResolveFace calls this method last.
			this.metrics = (fvdzvn)fvdzux.grrmir(this);
			// The three literal zeros fill the cellAscent, cellDescent and cellHeight slots, so
			// amqcqn always reports 0 for those. Every argument is an int, so a swapped position
			// would still compile.
			this.metricSet = new fvdzyl(this.metrics.kdrilr, this.metrics.kdrimc, this.metrics.kdrilm, this.metrics.kdrilo, this.metrics.kdrilv, this.metrics.kdrilw, this.metrics.kdriln, this.metrics.kdrimf, this.metrics.kdrilx, 0, 0, 0, this.metrics.kdrima, this.metrics.kdrimb, this.metrics.kdrily, this.metrics.kdrilz);
			// amqcqf gets the same kdrimc value that filled the fvdzyl size slot; wjjpvr divides
			// by it.
			this.amqcqf = this.metrics.kdrimc;
			this.amqcqh = this.metrics.kdrilm;
			this.amqcqi = this.metrics.kdrilo;
			this.amqcqj = this.metrics.kdrilw;
		}

		private void ResolveFace()
		{
			fvdzva request = this.isdvkf ? new fvdzva(this.style, this.isdvkg) : new fvdzva(this.style);
			this.face = fvdzyp.yyloxb(this.fontName, request);
			this.LoadMetrics();
		}

		private string DebuggerDisplay
		{
			get
			{
				return string.Format(CultureInfo.InvariantCulture, "{0}@{1}px", new object[]
				{
					this.Name,
					this.amqcqp
				});
			}
		}

		internal fvdzvn amqcpy
		{
			get
			{
				return this.metrics;
			}
			private set
			{
				this.metrics = value;
			}
		}

		internal string amqcpz
		{
			get
			{
				return this.face.xbtthi;
			}
		}

		internal string amqcqa
		{
			get
			{
				return this.fontName;
			}
		}

		internal fvdzyp amqcqb
		{
			get
			{
				return this.face;
			}
		}

		internal bool amqcqc
		{
			get
			{
				return this.marked;
			}
			set
			{
				this.marked = value;
			}
		}

		internal string amqcqd
		{
			get
			{
				return this.label;
			}
			set
			{
				this.label = value;
			}
		}

		internal bool amqcqe
		{
			get
			{
				// Unlike amqcqo, this never creates an encoding; a null encoding reads as false.
				return this.encoding != null && (int)this.encoding.bvuffn == 1;
			}
		}

		internal int amqcqf
		{
			get
			{
				return this.isdvke;
			}
			private set
			{
				this.isdvke = value;
			}
		}

		public double wjjpvr()
		{
			// Scales amqcqj by size over amqcqf; for example, 1200 * 12 / 1000 = 14.4. The
			// arithmetic is done in double, so an amqcqf of 0 gives Infinity or NaN rather than an
			// exception.
			return this.amqcqj * this.size / this.amqcqf;
		}

		public bool amqcqg
		{
			get
			{
				return ((int)this.style & 1) == 1;
			}
		}

		public int amqcqh
		{
			get
			{
				return this.primaryMetric;
			}
			internal set
			{
				this.primaryMetric = value;
			}
		}

		public int amqcqi
		{
			get
			{
				return this.secondaryMetric;
			}
			internal set
			{
				this.secondaryMetric = value;
			}
		}

		public int amqcqj
		{
			get
			{
				return this.scaledMetric;
			}
			internal set
			{
				this.scaledMetric = value;
			}
		}

		[fvdzln(false)]
		public fvdzyk amqcqk
		{
			get
			{
				return this.face.xbtthm;
			}
		}

		[fvdzln(false)]
		public int amqcql
		{
			get
			{
				// Rounds the wjjpvr result up, so 14.4 becomes 15.
				return (int)Math.Ceiling(this.wjjpvr());
			}
		}

		public bool amqcqm
		{
			get
			{
				return ((int)this.style & 2) == 2;
			}
		}

		public fvdzyl amqcqn
		{
			get
			{
				return this.metricSet;
			}
		}

		public string Name
		{
			get
			{
				return this.face.xbtthm.Name;
			}
		}

		public fvdzxw amqcqo
		{
			get
			{
				fvdzxw result;
				// Creates a default fvdzxw on first access and stores it, so later reads and
				// amqcqe see the same object.
				if ((result = this.encoding) == null)
				{
					result = (this.encoding = new fvdzxw());
				}
				return result;
			}
		}

		public double amqcqp
		{
			get
			{
				return this.size;
			}
		}

		public bool amqcqq
		{
			get
			{
				return ((int)this.style & 4) == 4;
			}
		}

		[fvdzln(false)]
		public fvdzwy amqcqr
		{
			get
			{
				return this.style;
			}
		}

		public bool amqcqs
		{
			get
			{
				// True only when bits 1, 4 and 8 are all set; for example, 13 and 15 give true,
				// while 5 gives false.
				return ((int)this.style & 13) == 13;
			}
		}

		private int primaryMetric;

		private int secondaryMetric;

		private int scaledMetric;

		private fvdzvn metrics;

		/// <summary>
		/// Readonly along with style, so the metrics loaded in the constructor stay consistent with
		/// them.
		/// </summary>
		private readonly double size;

		private string fontName;

		private fvdzyl metricSet;

		private fvdzyp face;

		private bool marked;

		private fvdzxw encoding;

		private string label;

		private readonly fvdzwy style;

		internal int isdvke;

		internal bool isdvkf;

		internal fvdzxl isdvkg;
	}
}
