/*
 * Holds four ints fixed at construction and a set of flags and settings that are changed only
 * through setters. seytxq reads the enabled flag through tkdqus to decide whether to add an extra
 * entry. During its own ydujlp, seytxq also sets the two flags through tkdquq and tkdqur, so those
 * values are only current after that call has started.
 */
namespace IronPdf.Extensions
{
	internal sealed class seytxr : seytvh
	{
		/// <summary>
		/// The constants form two sets, each holding the values 0, 1 and 2.
		/// </summary>
		public const int gwjmbg = 2;
		public const int gwjmbh = 1;
		public const int gwjmbi = 0;
		public const int gwjmbj = 1;
		public const int gwjmbk = 0;
		public const int gwjmbl = 2;
        private readonly int fourthValue;

		private bool firstFlag;

		private bool secondFlag;
		private readonly int secondValue;
        private readonly int thirdValue;

		private bool enabled;

		private readonly int firstValue;

		private int thirdSetting;

		private int firstSetting;

		private int secondSetting;

		public seytxr(int first, int second, int third, int fourth)
		{
			firstValue = first;
			secondValue = second;
			thirdValue = third;
			fourthValue = fourth;
		}

		/// <summary>
		/// This is protected internal so that seytxq, in the same assembly, can set it while it
		/// writes.
		/// </summary>
		protected internal void tkdquq(bool flag)
		{
			firstFlag = flag;
		}

		protected internal void tkdqur(bool flag)
		{
			secondFlag = flag;
		}

		public bool tkdqus()
		{
			return enabled;
		}

		public void tkdqut(bool flag)
		{
			enabled = flag;
		}

		public void tkdquu(int setting)
		{
			firstSetting = setting;
		}

		public void tkdquv(int setting)
		{
			secondSetting = setting;
		}

		public void tkdquw(int setting)
		{
			thirdSetting = setting;
        }
    }
}
