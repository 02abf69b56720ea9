/*
 * Keeps a list of sizes plus groups that each cover a consecutive run of them, and turns these
 * into absolute stream offsets and per-group byte totals. The start positions must be filled
 * through aorcjl before aorcjm is used, because aorcjm reads them.
 */
#nullable enable
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed partial class fvealf
	{
		private readonly fveagv context;

		internal List<long> jmnorm = new List<long>();

		internal List<uint?> jmnorn = new List<uint?>();

		internal List<fvealk> jmnoro = new List<fvealk>();

		internal List<fvealj> jmnorq = new List<fvealj>();

		internal List<long> jmnorr = new List<long>();

		internal List<int> jmnors = new List<int>();

		internal List<int> jmnort = new List<int>();

		internal List<int>? jmnorp;

		internal byte jmnori;

		internal byte jmnorj;

		internal long jmnork;

		internal long jmnorl;

		internal fveagv xanplf => context;

		public fvealf(fveagv axec)
		{
			context = axec;
		}

		internal void aorcjh()
		{
			jmnorm.Clear();
			jmnorn.Clear();
			jmnoro.Clear();
			// jmnorp is reset to null instead of cleared, and aorcji treats null as empty.
			jmnorp = null;
			jmnorq.Clear();
			jmnorr.Clear();
			jmnors.Clear();
			jmnort.Clear();
		}

		internal bool aorcji()
		{
			if (jmnorm.Count != 0 || jmnorn.Count != 0)
			{
				return false;
			}
			if (jmnoro.Count != 0)
			{
				return false;
			}
			if (jmnorp != null && jmnorp.Count != 0)
			{
				return false;
			}
			return jmnorq.Count == 0;
		}

		private void FillPackStreamStartPositions()
		{
			jmnorr.Clear();
			long num = 0L;
			int i = 0;
			// Each entry is the running total before its own size is added: sizes 10, 20, 5 give
			// starts 0, 10, 30.
			while (i < jmnorm.Count)
			{
				jmnorr.Add(num);
				num += jmnorm[i];
				i++;
			}
		}

		public void aorcjl()
		{
			FillPackStreamStartPositions();
			aorcjk();
		}

		internal long aorcjm(fvealk group, int count)
		{
			// The index is the group's first entry (poecoj) plus count, and jmnorl is added as the
			// base offset.
			int num = group.poecoj + count;
			return jmnorl + jmnorr[num];
		}

		internal long aorcjn(int group)
		{
			fvealk group2 = jmnoro[group];
			int poecoj = group2.poecoj;
			long num = 0L;
			int num2 = 0;
			while (num2 < group2.poecoi.Count)
			{
				num += jmnorm[poecoj + num2];
				num2++;
			}
			return num;
		}

		internal Stream aorcjo(Stream stream, fvealk group, fveagv pp)
		{
			long num = aorcjm(group, 0);
			int poecoj = group.poecoj;
			List<long> list = new List<long>();
			int num2 = 0;
			while (num2 < group.poecoi.Count)
			{
				list.Add(jmnorm[poecoj + num2]);
				num2++;
			}
			return fveagc.bdfonc(stream, num, list.ToArray(), group, pp);
		}

		private long GetPackSize(int group, int part)
		{
			return jmnorm[jmnoro[group].poecoj + part];
		}

		private long GetFolderPackSizeForFile(int fileIndex)
		{
			int num = jmnort[fileIndex];
			// A value of -1 marks a file with no group, so it gets 0.
			if (num == -1)
			{
				return 0L;
			}
			// Only the file recorded in jmnors for the group gets its total, so each group's size
			// is counted once.
			if (jmnors[num] != fileIndex)
			{
				return 0L;
			}
			return aorcjn(num);
		}
	}
}
