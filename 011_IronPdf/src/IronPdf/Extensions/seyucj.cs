/*
 * Holds one laid-out line of chunks with a left edge, a full width and a remaining width that
 * shrinks as chunks are placed. Callers feed chunks through abblcs, which splits each against the
 * remaining width, appends the part that fits and returns the rest for the next line. The line
 * height grows only upward as qualifying chunks arrive. The other members read back the collected
 * chunks: start position by alignment and direction, extents, spacing sums, text and counts.
 */
using System;
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class seyucj
	{
		/// <summary>
		/// Alignment code, compared against several fixed values by abblda, abbldb, wjyjiv and
		/// wjyjjf.
		/// </summary>
		protected internal int mbikgs;

		/// <summary>
		/// Line height; AddChunk only ever raises it.
		/// </summary>
		protected internal float mbikgt;

		protected internal bool mbikgu;

		protected internal float mbikgv;

		/// <summary>
		/// Placed chunks in insertion order; every entry is cast to seyubb when read.
		/// </summary>
		protected internal ArrayList mbikgw;

		protected internal seytsm mbikgx;

		protected internal bool mbikgy;

		/// <summary>
		/// Full width of the line, kept so that used width can be derived as mbikgz minus mbikhb.
		/// </summary>
		protected internal float mbikgz;

		protected internal float mbikha;

		/// <summary>
		/// Width still free on the line; abblcs and abblcv reduce it, and two abblcs paths enlarge
		/// it.
		/// </summary>
		protected internal float mbikhb;

		/// <summary>
		/// Full and remaining width both start as right minus left, e.g. left 36 and right 576 give
		/// 540.
		/// </summary>
		internal seyucj(float left, float right, int alignment, float height)
		{
			mbikgv = left;
			mbikhb = right - left;
			mbikgw = new ArrayList();
			mbikgt = height;
			mbikgz = mbikhb;
			mbikgs = alignment;
		}

		/// <summary>
		/// Rebuilds a line from an existing chunk list; the stored height is left at its default.
		/// </summary>
		internal seyucj(float left, float originalWidth, float remainingWidth, int alignment, bool newlineSplit, ArrayList chunks, bool rightToLeft)
		{
			mbikgv = left;
			mbikgu = rightToLeft;
			mbikgy = newlineSplit;
			mbikgz = originalWidth;
			mbikgs = alignment;
			mbikgw = chunks;
			mbikhb = remainingWidth;
		}

		/// <summary>
		/// Only chunks with rknngm set and ibnqtz true affect height, measured as rknngf.lpeihx
		/// plus rknngh plus rknngf.cfrbpq; every chunk is appended either way.
		/// </summary>
		private void AddChunk(seyubb chunk)
		{
			if (chunk.rknngm && chunk.ibnqtz())
			{
				float chunkHeight = chunk.rknngf.lpeihx + chunk.rknngh + chunk.rknngf.cfrbpq;
				if (chunkHeight > mbikgt)
				{
					mbikgt = chunkHeight;
				}
			}
			mbikgw.Add(chunk);
		}

		/// <summary>
		/// Null or empty chunks add nothing and return null. Otherwise the returned chunk is
		/// whatever did not fit on this line, so the caller keeps calling with the result until it
		/// gets null.
		/// </summary>
		internal seyubb abblcs(seyubb chunk)
		{
			if (chunk == null || chunk.ToString().Equals(string.Empty))
			{
				return null;
			}
			seyubb overflow = chunk.ibnque(mbikhb);
			// When ibnquj is true the flag comes from a fixed comparison; otherwise it is set only
			// when the whole chunk fitted.
			mbikgy = chunk.ibnquj() ? seyvvw.vgnykc(1) != 0 : overflow == null;
			if (chunk.ibnqud())
			{
				object[] tab = (object[])chunk.ibnqtu(seyvvz.vgnykm("", 59234));
				float tabPosition = (float)tab[seyvvw.vgnykc(1)];
				// A chunk whose tab stop lies left of the width already used is returned whole and
				// unadded, so it starts the next line.
				if ((bool)tab[seyvvw.vgnykc(6)] && tabPosition < mbikgz - mbikhb)
				{
					return chunk;
				}
				// Remaining width becomes full width minus the tab position, e.g. width 540, tab
				// at 200 leaves 340 regardless of what was used.
				mbikhb = mbikgz - tabPosition;
				chunk.ibnqtt(mbikgv);
				AddChunk(chunk);
				return overflow;
			}
			if (chunk.rknngi <= seyvvw.vgnykc(0) && !chunk.ibnqtz())
			{
				// When the line already holds chunks, the last chunk's ibnqum result is given back
				// to the remaining width and this chunk is not added; only its overflow is
				// returned.
				if (mbikgw.Count >= seyvvw.vgnykc(1))
				{
					mbikhb += ((seyubb)mbikgw[mbikgw.Count - seyvvw.vgnykc(1)]).ibnqum();
					return overflow;
				}
				chunk = overflow;
				// The overflow is split again with ibnqug; if it still fails the rknngi test it is
				// added only when a further piece remains, and null is returned.
				overflow = chunk.ibnqug(mbikhb);
				if (chunk.rknngi <= seyvvw.vgnykc(0))
				{
					if (overflow != null)
					{
						AddChunk(chunk);
					}
					return null;
				}
				mbikhb -= chunk.rknngl;
				AddChunk(chunk);
				return overflow;
			}
			if (overflow != null)
			{
				// Called only for its effect on the chunk; the result is ignored.
				chunk.ibnqum();
			}
			mbikhb -= chunk.rknngl;
			AddChunk(chunk);
			return overflow;
		}

		/// <summary>
		/// Scans all chunks: text chunks raise the first slot with rknnge.isrsdh, ibnqtz chunks
		/// raise the second with rknngf.lpeihx plus rknngh.
		/// </summary>
		internal float[] abblct()
		{
			float ascender = seyvvw.vgnyke(1);
			float imageHeight = seyvvw.vgnyke(167);
			for (int index = seyvvw.vgnykc(0); index < mbikgw.Count; index += seyvvw.vgnykc(1))
			{
				seyubb chunk = (seyubb)mbikgw[index];
				if (!chunk.ibnqtz())
				{
					ascender = Math.Max(chunk.rknnge.isrsdh, ascender);
				}
				else
				{
					imageHeight = Math.Max(chunk.rknngf.lpeihx + chunk.rknngh, imageHeight);
				}
			}
			float[] result = new float[seyvvw.vgnykc(6)];
			result[seyvvw.vgnykc(0)] = ascender;
			result[seyvvw.vgnykc(1)] = imageHeight;
			return result;
		}

		/// <summary>
		/// Counts chunks where ibnqty is true, but any ibnqud chunk ends the scan at once with the
		/// starting value; wjyjiv uses this to decide whether alignment shifts the start.
		/// </summary>
		internal int abblcu()
		{
			int num = seyvvw.vgnykc(0);
			IEnumerator enumerator = mbikgw.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					seyubb chunk = (seyubb)enumerator.Current;
					if (chunk.ibnqud())
					{
						return seyvvw.vgnykc(0);
					}
					if (chunk.ibnqty())
					{
						num += seyvvw.vgnykc(1);
					}
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					((IDisposable)enumerator).Dispose();
				}
			}
			return num;
		}

		/// <summary>
		/// Moves the left edge right and shrinks the remaining width by the same amount, so the
		/// right edge stays put: left 36, remaining 540, offset 20 give 56 and 520.
		/// </summary>
		internal void abblcv(float offset)
		{
			mbikgv += offset;
			mbikhb -= offset;
		}

		/// <summary>
		/// Returns null for an index outside the list instead of throwing.
		/// </summary>
		public seyubb abblcw(int index)
		{
			if (index >= seyvvw.vgnykc(0) && index < mbikgw.Count)
			{
				return (seyubb)mbikgw[index];
			}
			return null;
		}

		/// <summary>
		/// Enumerates the live list, so adding chunks during enumeration makes ArrayList throw.
		/// </summary>
		public IEnumerator abblcx()
		{
			return mbikgw.GetEnumerator();
		}

		public int abblcy()
		{
			int num = seyvvw.vgnykc(0);
			IEnumerator enumerator = mbikgw.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					seyubb seyubb = (seyubb)enumerator.Current;
					num += seyubb.rknngj;
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					((IDisposable)enumerator).Dispose();
				}
			}
			return num;
		}

		/// <summary>
		/// Only two alignment codes test the remaining width through seytrj.yhraee; all others give
		/// a fixed answer.
		/// </summary>
		public bool abblda()
		{
			if (mbikgs == seyvvw.vgnykc(7) || mbikgs == seyvvw.vgnykc(8))
			{
				return seytrj.yhraee(mbikhb, seyvvw.vgnyke(1));
			}
			return seyvvw.vgnykc(0) != 0;
		}

		/// <summary>
		/// Rewrites one alignment code to another and leaves other codes alone.
		/// </summary>
		public void abbldb()
		{
			if (mbikgs == seyvvw.vgnykc(7))
			{
				mbikgs = seyvvw.vgnykc(0);
			}
		}

		/// <summary>
		/// Concatenates each chunk's text; abblcs relies on a chunk's text being empty to reject it
		/// and wjyjiw counts characters in this result.
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			IEnumerator enumerator = mbikgw.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					seyubb chunk = (seyubb)enumerator.Current;
					builder.Append((object)chunk);
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					((IDisposable)enumerator).Dispose();
				}
			}
			return builder.ToString();
		}

		/// <summary>
		/// Sums each chunk's ibnqui with the given spacings on top of a fixed starting value.
		/// </summary>
		public float abblcz(float characterSpacing, float wordSpacing)
		{
			float num = seyvvw.vgnyke(1);
			IEnumerator enumerator = mbikgw.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					seyubb seyubb = (seyubb)enumerator.Current;
					num += seyubb.ibnqui(characterSpacing, wordSpacing);
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					((IDisposable)enumerator).Dispose();
				}
			}
			return num;
		}

		internal float wjyjiu
		{
			get
			{
				return mbikgt;
			}
		}

		/// <summary>
		/// Right-to-left lines start at left plus remaining width, left plus a fraction of it or at
		/// left, depending on alignment. Other lines shift only when abblcu returns 0, and
		/// otherwise start at left.
		/// </summary>
		internal float wjyjiv
		{
			get
			{
				if (mbikgu)
				{
					int alignment = mbikgs;
					if (alignment == 0)
					{
						return mbikgv + mbikhb;
					}
					if (alignment == seyvvw.vgnykc(1))
					{
						return mbikgv + mbikhb / seyvvw.vgnyke(28);
					}
					return mbikgv;
				}
				if (abblcu() == 0)
				{
					if (mbikgs == seyvvw.vgnykc(1))
					{
						return mbikgv + mbikhb / seyvvw.vgnyke(28);
					}
					if (mbikgs == seyvvw.vgnykc(6))
					{
						return mbikgv + mbikhb;
					}
				}
				return mbikgv;
			}
		}

		internal int wjyjiw
		{
			get
			{
				string text = ToString();
				int count = seyvvw.vgnykc(0);
				for (int index = seyvvw.vgnykc(0); index < text.Length; index += seyvvw.vgnykc(1))
				{
					if (text[index] == seyvvw.vgnykc(38))
					{
						count += seyvvw.vgnykc(1);
					}
				}
				return count;
			}
		}

		internal bool wjyjix
		{
			get
			{
				return mbikgu;
			}
		}

		internal float wjyjiy
		{
			get
			{
				return mbikhb;
			}
		}

		/// <summary>
		/// Maximum over chunks: ibnqtz chunks give rknngf.lpeihx plus rknngh, text chunks give
		/// their font's ofxvsl value at size isrsdh.
		/// </summary>
		public float wjyjiz
		{
			get
			{
				float num = seyvvw.vgnyke(1);
				IEnumerator enumerator = mbikgw.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						seyubb seyubb = (seyubb)enumerator.Current;
						if (seyubb.ibnqtz())
						{
							num = Math.Max(num, seyubb.rknngf.lpeihx + seyubb.rknngh);
						}
						else
						{
							seyubx rknnge = seyubb.rknnge;
							num = Math.Max(num, rknnge.isrsde.ofxvsl(seyvvw.vgnykc(1), rknnge.isrsdh));
						}
					}
				}
				finally
				{
					if (enumerator is IDisposable)
					{
						((IDisposable)enumerator).Dispose();
					}
				}
				return num;
			}
		}

		/// <summary>
		/// Minimum counterpart of wjyjiz, using rknngh for ibnqtz chunks and a different ofxvsl
		/// argument for text.
		/// </summary>
		public float wjyjja
		{
			get
			{
				float num = seyvvw.vgnyke(1);
				IEnumerator enumerator = mbikgw.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						seyubb seyubb = (seyubb)enumerator.Current;
						if (seyubb.ibnqtz())
						{
							num = Math.Min(num, seyubb.rknngh);
						}
						else
						{
							seyubx rknnge = seyubb.rknnge;
							num = Math.Min(num, rknnge.isrsde.ofxvsl(seyvvw.vgnykc(7), rknnge.isrsdh));
						}
					}
				}
				finally
				{
					if (enumerator is IDisposable)
					{
						((IDisposable)enumerator).Dispose();
					}
				}
				return num;
			}
		}

		/// <summary>
		/// Scans backward for the last chunk where ibnquc is true; when none matches, the returned
		/// index is past the scan's lower end.
		/// </summary>
		public int wjyjjb
		{
			get
			{
				int i = mbikgw.Count - seyvvw.vgnykc(1);
				while (i >= seyvvw.vgnykc(0))
				{
					if (((seyubb)mbikgw[i]).ibnquc())
					{
						break;
					}
					i -= seyvvw.vgnykc(1);
				}
				return i;
			}
		}

		/// <summary>
		/// Write-only; copies two values from the given seytto, read back through wjyjje and
		/// wjyjjc.
		/// </summary>
		public seytto wjyjjd
		{
			set
			{
				mbikgx = value.fjwsaj;
				mbikha = value.ldxgli;
			}
		}

		public seytsm wjyjje
		{
			get
			{
				return mbikgx;
			}
		}

		/// <summary>
		/// False unless mbikgy was set, and then depends on whether the alignment equals one
		/// particular code.
		/// </summary>
		public bool wjyjjf
		{
			get
			{
				if (mbikgy)
				{
					return (mbikgs == seyvvw.vgnykc(8) ? 1 : 0) == seyvvw.vgnykc(0);
				}
				return seyvvw.vgnykc(0) != 0;
			}
		}

		public float wjyjjg
		{
			get
			{
				return mbikgz;
			}
		}

		public float wjyjjc
		{
			get
			{
				return mbikha;
			}
		}

		public int wjyjjh
		{
			get
			{
				return mbikgw.Count;
			}
		}
	}
}
