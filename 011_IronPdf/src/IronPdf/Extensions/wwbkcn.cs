/*
 * A wwbjzr element built from a wwbjya entry, taking its yujrsk value as the kind and nmerqh as
 * the text.
 */
using System;

namespace IronPdf.Extensions
{
	internal class wwbkcn : wwbjzr
	{
		public wwbkcn(wwbkcj owner, wwbjya entry) : base(owner)
		{
			this.kind = entry.yujrsk;
			this.text = entry.nmerqh;
		}

		private string FormatDate(string value)
		{
			DateTime dateTime;
			// If the input can't be parsed, the current local time is used instead of throwing,
			// and the result is formatted with the wwbpcs.dulxbi(315266) pattern.
			try
			{
				dateTime = DateTime.Parse(value);
			}
			catch
			{
				dateTime = DateTime.Now;
			}
			return dateTime.ToString(wwbpcs.dulxbi(315266));
		}

		private static readonly byte[] firstKeyword = wwbjwy.avcj(wwbpcs.dulxbi(115560));

		private static readonly byte[] secondKeyword = wwbjwy.avcj(wwbpcs.dulxbi(312272));

		private static readonly byte[] thirdKeyword = wwbjwy.avcj(wwbpcs.dulxbi(312277));

		private static readonly byte[] fourthKeyword = wwbjwy.avcj(wwbpcs.dulxbi(312291));

		private static readonly byte[] fifthKeyword = wwbjwy.avcj(wwbpcs.dulxbi(312282));

		private static readonly byte[] sixthKeyword = wwbjwy.avcj(wwbpcs.dulxbi(312286));

		private readonly string text = string.Empty;

		private readonly int kind = -1;
	}
}
