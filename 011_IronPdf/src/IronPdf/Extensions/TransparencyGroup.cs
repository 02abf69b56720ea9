/*
 * Builds a pwwebv that starts with wqnqxk under wqnqui and lets callers add or remove two flag
 * entries.
 */
namespace IronPdf.Extensions
{
	internal class TransparencyGroup : pwwebv
	{
		public TransparencyGroup() : base()
		{
			snpanp(pwwecs.wqnqui, pwwecs.wqnqxk);
		}

		// Properties

		public bool Isolated
		{
			set
			{
				// True stores pwwebd.wqnpyi under the key; false calls yug on that key.
				switch (value ? 0 : 1)
				{
					case 0:
						snpanp(pwwecs.wqnqmk, pwwebd.wqnpyi);
						break;
					case 1:
						yug(pwwecs.wqnqmk);
						break;
				}
			}
		}

		public bool Knockout
		{
			set
			{
				switch (value ? 0 : 1)
				{
					case 0:
						snpanp(pwwecs.wqnqnn, pwwebd.wqnpyi);
						break;
					case 1:
						yug(pwwecs.wqnqnn);
						break;
				}
			}
		}
	}
}
