using System;

namespace IronPdf.Extensions
{
	// Token: 0x0200029A RID: 666
	internal sealed class jbywkb
	{
		// Token: 0x060011B1 RID: 4529 RVA: 0x0002D6F4 File Offset: 0x0002B8F4
		internal jbywkb(byte code, int value, int bufferSize)
		{
			this.code = code;
			this.value = value;
			this.buffer = new byte[bufferSize];
		}

		// Token: 0x17000148 RID: 328
		// (get) Token: 0x060011B2 RID: 4530 RVA: 0x0002D7BD File Offset: 0x0002B9BD
		public byte Code
		{
			get
			{
				return this.code;
			}
		}

		// Token: 0x17000149 RID: 329
		// (get) Token: 0x060011B3 RID: 4531 RVA: 0x0002D7C5 File Offset: 0x0002B9C5
		public int Value
		{
			get
			{
				return this.value;
			}
		}

		// Token: 0x1700014A RID: 330
		// (get) Token: 0x060011B4 RID: 4532 RVA: 0x0002D7CD File Offset: 0x0002B9CD
		public byte[] Buffer
		{
			get
			{
				return this.buffer;
			}
		}

		private byte code;

		private int value;

		private byte[] buffer;
	}
}
