/*
 * Holds a list of seytvx children and layout settings read from either of two source types, and
 * writes them to a stream. Both constructors fill the fields and create one seytvx per source
 * item, numbered from zero. They call xnhszc and xnhsyz on each child only after every child
 * exists. The vprr* accessors expose the values read. ydujlp writes an optional header, each child
 * in list order, then a closing marker.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class seytvy : seytvi
	{
		private int count = 1;

		private seytvv border;

		private float horizontalSpacing;

		private bool useFlag;

		private float verticalSpacing;

		private int mode;

		/// <summary>
		/// -1 means no size was read, and ydujlp writes the size only when the value differs from
		/// -1.
		/// </summary>
		private int scaledSize = -1;

		private float[] widths;

		private ArrayList children;

		private bool extraFlag;

		private float factor = seyvvw.vgnyke(114);

		public seytvy(seytya owner, seytud source)
			: base(owner)
		{
			source.iheneg();
			ReadSettings(source);
		}

		public seytvy(seytya owner, seyude definition)
			: base(owner)
		{
			ReadDefinition(definition);
		}

		private void ReadSettings(seytud source)
		{
			int num = 0;
			children = new ArrayList();
			count = source.fthoka;
			horizontalSpacing = (float)(source.fthokc * seyvvw.vgnykf(94));
			verticalSpacing = (float)(source.fthoke * seyvvw.vgnykf(94));
			border = new seytvv(wvqvlu, 1, source.cfrbpg, source.cfrbpm, source.cfrbph);
			widths = source.fthola;
			factor = source.ndulwu;
			// The enumerator is walked by hand and disposed in finally if it implements
			// IDisposable, as a foreach would do.
			IEnumerator enumerator = source.iheneo();
			try
			{
				while (enumerator.MoveNext())
				{
					seytty item = (seytty)enumerator.Current;
					children.Add(new seytvx(wvqvlu, this, item, num));
					num++;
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
			// Runs only once every child has been created and added, so no child calls xnhszc or
			// xnhsyz before the list is complete.
			for (num = 0; num < children.Count; num++)
			{
				((seytvx)children[num]).xnhszc();
				((seytvx)children[num]).xnhsyz();
			}
			mode = source.fthokt;
			useFlag = source.fthokd;
			extraFlag = source.fthold;
			// NaN leaves scaledSize at -1. Otherwise the product is cast to int, truncating toward
			// zero, so 12.9 becomes 12.
			if (!float.IsNaN(source.fthoky))
			{
				scaledSize = (int)(source.fthoky * seyvvw.vgnyke(28));
			}
		}

		/// <summary>
		/// Unlike ReadSettings, this leaves border null, extraFlag false and scaledSize at -1, so
		/// ydujlp writes no size for such an object.
		/// </summary>
		private void ReadDefinition(seyude definition)
		{
			int num = 0;
			children = new ArrayList();
			horizontalSpacing = (float)(definition.necunw * seyvvw.vgnykf(94));
			verticalSpacing = (float)(definition.necunw * seyvvw.vgnykf(94));
			widths = definition.necune;
			count = definition.necunm;
			factor = definition.necuod;
			num = 0;
			foreach (seyudc item in definition.necunr)
			{
				children.Add(new seytvx(wvqvlu, this, item, num));
				num++;
			}
			foreach (seytvx item2 in children)
			{
				item2.xnhszc();
				item2.xnhsyz();
			}
			mode = definition.necunk;
			useFlag = definition.necunn;
		}

		protected internal int vprres()
		{
			return count;
		}

		protected internal seytvv vprret()
		{
			return border;
		}

		protected internal float vprreu()
		{
			return horizontalSpacing;
		}

		protected internal bool vprrev()
		{
			return useFlag;
		}

		protected internal float vprrew()
		{
			return verticalSpacing;
		}

		protected internal int vprrex()
		{
			return mode;
		}

		/// <summary>
		/// Returns a copy, so callers cannot change the stored widths. vprrez, by contrast, returns
		/// the live children list.
		/// </summary>
		protected internal float[] vprrey()
		{
			return (float[])widths.Clone();
		}

		protected internal ArrayList vprrez()
		{
			return children;
		}

		protected internal bool vprrfa()
		{
			return extraFlag;
		}

		protected internal float vprrfb()
		{
			return factor;
		}

		public override void ydujlp(Stream stream)
		{
			// When wvqvlv is set, the header and size are skipped and only the children and the
			// closing marker are written.
			if (!wvqvlv)
			{
				stream.Write(seytwb.emyxiz, 0, seytwb.emyxiz.Length);
				if (scaledSize != -1)
				{
					byte[] sizeBytes = bgjgtu(scaledSize);
					stream.Write(sizeBytes, 0, sizeBytes.Length);
				}
				stream.Write(seytvi.wvqvml, 0, seytvi.wvqvml.Length);
			}
			for (int i = 0; i < children.Count; i++)
			{
				((seytvi)children[i]).ydujlp(stream);
			}
			stream.Write(seytvi.wvqvmo, 0, seytvi.wvqvmo.Length);
		}
	}
}
