/*
 * Builds a node from one of two source kinds by copying its scalar settings and wrapping each
 * enumerated source entry in a child ywnhqi, which gets this node and a running position. Only
 * after every child is in the list does each child get osdbqk and then osdbqh. The accessors
 * return the captured state. ykvxjw writes an optional opening section that can carry the level,
 * then each child in list order, then a closing byte sequence.
 */
using System;
using System.Collections;
using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class ywnhqj : ywnhpt
	{
		/// <summary>
		/// Set only on the ywnhoo path, so it stays null when the node is built from a ywnhxp.
		/// </summary>
		ywnhqg header;

		float firstFactor;

		bool firstFlag;

		float secondFactor;

		int kind;

		float[] values;

		ArrayList items;

		bool secondFlag;

		int mode = ywnjqh.llstbb(1);

		/// <summary>
		/// A value of -1 means no level; ykvxjw writes the level only when it differs from -1.
		/// </summary>
		int level = -1;

		float size = ywnjqh.llstbd(114);

		public ywnhqj(ywnhsl owner, ywnhoo source) : base(owner)
		{
			// rbupkr is called on the source before ReadFrom reads any of its members.
			source.rbupkr();
			ReadFrom(source);
		}

		public ywnhqj(ywnhsl owner, ywnhxp source) : base(owner)
		{
			ReadFrom(source);
		}

		void ReadFrom(ywnhoo source)
		{
			items = new ArrayList();
			header = new ywnhqg(ldinxb, ywnjqh.llstbb(1), source.yblnvp, source.yblnvv, source.yblnvq);
			values = source.gejsla;
			firstFactor = (float)(source.gejskc * ywnjqh.llstbe(94));
			size = source.tldaxz;
			int index = ywnjqh.llstbb(0);
			secondFactor = (float)(source.gejske * ywnjqh.llstbe(94));
			mode = source.gejska;
			IEnumerator enumerator = source.rbupkz();
			try
			{
				// The position goes up once per entry, so children are numbered in the order the
				// source enumerates them.
				while (enumerator.MoveNext())
				{
					ywnhoj entry = (ywnhoj)enumerator.Current;
					items.Add(new ywnhqi(ldinxb, this, entry, index));
					index += ywnjqh.llstbb(1);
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
			// This runs as a second pass, so each child's osdbqk and osdbqh run only after the
			// whole list has been built, with osdbqk first for each child.
			for (index = ywnjqh.llstbb(0); index < items.Count; index += ywnjqh.llstbb(1))
			{
				((ywnhqi)items[index]).osdbqk();
				((ywnhqi)items[index]).osdbqh();
			}
			kind = source.gejskt;
			secondFlag = source.gejsld;
			firstFlag = source.gejskd;
			if (!float.IsNaN(source.gejsky))
			{
				// The int cast truncates the scaled value toward zero; a NaN source leaves level
				// at -1.
				level = (int)(source.gejsky * ywnjqh.llstbd(28));
			}
		}

		/// <summary>
		/// This path never sets header or secondFlag and never changes level, so those keep their
		/// defaults (null, false, -1).
		/// </summary>
		void ReadFrom(ywnhxp source)
		{
			items = new ArrayList();
			mode = source.ybdipq;
			secondFactor = (float)(source.ybdiqa * ywnjqh.llstbe(94));
			firstFactor = (float)(source.ybdiqa * ywnjqh.llstbe(94));
			int index = ywnjqh.llstbb(0);
			values = source.ybdipi;
			size = source.ybdiqh;
			IEnumerator enumerator = source.ybdipv.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					ywnhxn entry = (ywnhxn)enumerator.Current;
					items.Add(new ywnhqi(ldinxb, this, entry, index));
					index += ywnjqh.llstbb(1);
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
			enumerator = items.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					ywnhqi item = (ywnhqi)enumerator.Current;
					item.osdbqk();
					item.osdbqh();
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
			kind = source.ybdipo;
			firstFlag = source.ybdipr;
		}

		protected internal int tfvrxe() => mode;

		protected internal ywnhqg tfvrxf() => header;

		protected internal float tfvrxg() => firstFactor;

		protected internal bool tfvrxh() => firstFlag;

		protected internal float tfvrxi() => secondFactor;

		protected internal int tfvrxj() => kind;

		/// <summary>
		/// Returns a copy, so callers cannot change the stored array; tfvrxl, by contrast, hands
		/// out the live list.
		/// </summary>
		protected internal float[] tfvrxk() => (float[])values.Clone();

		protected internal ArrayList tfvrxl() => items;

		protected internal bool tfvrxm() => secondFlag;

		protected internal float tfvrxn() => size;

		public override void ykvxjw(Stream output)
		{
			// When ldinxc is set, the opening section and level are skipped, but children and the
			// closing bytes are still written.
			if (!ldinxc)
			{
				output.Write(ywnhqm.jrsqgu, ywnjqh.llstbb(0), ywnhqm.jrsqgu.Length);
				if (level != -1)
				{
					byte[] levelBytes = kwbqsb(level);
					output.Write(levelBytes, ywnjqh.llstbb(0), levelBytes.Length);
				}
				output.Write(ywnhqa.ldinxs, ywnjqh.llstbb(0), ywnhqa.ldinxs.Length);
			}
			for (int i = ywnjqh.llstbb(0); i < items.Count; i += ywnjqh.llstbb(1))
			{
				((ywnhpt)items[i]).ykvxjw(output);
			}
			output.Write(ywnhqb.ldinxv, ywnjqh.llstbb(0), ywnhqb.ldinxv.Length);
		}
	}
}
