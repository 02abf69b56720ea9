namespace IronPdf.Extensions
{
	// Token: 0x0200029E RID: 670
	internal sealed class jbywke
	{
		// Token: 0x060011F6 RID: 4598 RVA: 0x0002DEAD File Offset: 0x0002C0AD
		internal jbywke()
		{
		}

		// Token: 0x1700014D RID: 333
		// (get) Token: 0x060011FA RID: 4602 RVA: 0x0002DEED File Offset: 0x0002C0ED
		// (set) Token: 0x060011FB RID: 4603 RVA: 0x0002DEF5 File Offset: 0x0002C0F5
		public bool puqxlt
		{
			get
			{
				return this.flag;
			}
			set
			{
				this.flag = value;
			}
		}

		// Token: 0x04000EA3 RID: 3747
		internal readonly short[] hrttbo = new short[jbzaiw.upnwfu(64)];

		// Token: 0x04000EA4 RID: 3748
		private bool flag;
	}
}
