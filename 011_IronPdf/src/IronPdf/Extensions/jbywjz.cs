using System;

namespace IronPdf.Extensions
{
	// Token: 0x0200029C RID: 668
	internal sealed class jbywjz<T>
	{
		// Token: 0x060011C4 RID: 4548 RVA: 0x0002D94F File Offset: 0x0002BB4F
		internal jbywjz(int rowCount, int columnCount, jbywjz<T>.cteprt factory)
		{
			this.handler = null;
			this.rows = factory(rowCount, columnCount);
		}

		// Token: 0x1700014F RID: 335
		// (get) Token: 0x060011C7 RID: 4551 RVA: 0x0002D97A File Offset: 0x0002BB7A
		// (set) Token: 0x060011C8 RID: 4552 RVA: 0x0002D982 File Offset: 0x0002BB82
		public jbywjw fxjnmh
		{
			get
			{
				return this.handler;
			}
			set
			{
				this.handler = value;
			}
		}

		// Token: 0x060011C9 RID: 4553 RVA: 0x0002D98C File Offset: 0x0002BB8C
		public T[][] mcaeuf(int startRow, int count)
		{
			int end = startRow + count;
			int length = this.rows.Length;
			if (end > length)
			{
				if (this.handler != null)
				{
					this.handler.jqdxhk((jbywkc)jbzaiw.upnwfu(81));
				}
				else
				{
					throw new InvalidOperationException(jbzaiz.upnwfu("ʖȞ̞ԞڞޞʢNjʮȲ̦Ҿڲ޲ਜ਼ੲଚ୶ஞచదതฯຍૂத౤നบḻ", 62203));
				}
			}
			T[][] result = new T[count][];
			int index = jbzaiw.upnwfu(0);
			while (index < count)
			{
				result[index] = this.rows[startRow + index];
				index += jbzaiw.upnwfu(1);
			}
			return result;
		}

		// Token: 0x04000EA0 RID: 3744
		private jbywjw handler;

		// Token: 0x04000EA1 RID: 3745
		private T[][] rows;

		// Token: 0x02000CEE RID: 3310
		// (Invoke) Token: 0x06004ED2 RID: 20178
		internal delegate T[][] cteprt(int rowCount, int columnCount);
	}
}
