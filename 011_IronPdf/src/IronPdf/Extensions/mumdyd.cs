using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds a position and a filter, and forwards calls to the mumdyc entries in its inherited
	/// bjrfvs list while skipping entries of other types.
	/// </summary>
	internal sealed class mumdyd : mumdwj
	{
		private bool contentWritten;

		private int position;

		private mumdye filter;

		public mumdyd(mumdyu owner, mumdui identifier)
			: base(owner, identifier)
		{
		}

		protected internal void cxujyw()
		{
			int index = mumfwq.eyypbk(0);
			while (index < bjrfvs.Count)
			{
				// The cast to mumdvz throws if an entry is of another type, and the as-test then
				// keeps only mumdyc entries.
				mumdvz element = (mumdvz)bjrfvs[index];
				mumdyc contentElement = element as mumdyc;
				if (contentElement != null)
				{
					contentElement.vfgjae();
				}
				index += mumfwq.eyypbk(1);
			}
		}

		public int cxujyx()
		{
			return position;
		}

		public mumdye cxujyy()
		{
			return filter;
		}

		/// <summary>
		/// Passes value to every mumdyc entry and stores newPosition once per such entry, so
		/// position changes only when at least one is present.
		/// </summary>
		public void cxujyz(int value, int newPosition)
		{
			int index = mumfwq.eyypbk(0);
			while (index < bjrfvs.Count)
			{
				mumdvz element = (mumdvz)bjrfvs[index];
				mumdyc contentElement = element as mumdyc;
				if (contentElement != null)
				{
					contentElement.vfgjan(value);
					cxujzb(newPosition);
				}
				index += mumfwq.eyypbk(1);
			}
		}

		public bool cxujza()
		{
			return contentWritten;
		}

		public void cxujzb(int newPosition)
		{
			position = newPosition;
		}

		public void cxujzc(mumdye newFilter)
		{
			filter = newFilter;
		}

		/// <summary>
		/// Writes only the first mumdyc entry to stream and returns at once, so later entries are
		/// not written.
		/// </summary>
		public bool cxujzd(Stream stream)
		{
			int index = mumfwq.eyypbk(0);
			while (true)
			{
				if (index < bjrfvs.Count)
				{
					mumdvz element = (mumdvz)bjrfvs[index];
					mumdyc contentElement = element as mumdyc;
					if (contentElement != null)
					{
						contentElement.wcnlkk(stream);
						return mumfwq.eyypbk(1) != 0;
					}
					index += mumfwq.eyypbk(1);
					continue;
				}
				return mumfwq.eyypbk(0) != 0;
			}
		}
	}
}
