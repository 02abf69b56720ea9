using System.Collections;

namespace IronPdf.Extensions
{
	// Token: 0x0200184C RID: 6220
	internal sealed partial class ywnhrq
	{
		// Token: 0x0600845E RID: 33886
		private readonly Hashtable nudpuo;
	}
}
