// ReSharper disable all UnusedMember.Global
namespace IronPdf.Extensions
{
	internal sealed class tmkwqv : tmkwqn
	{
		/// <summary>
		/// Construction alone calls cqgdib on the owner, so a null owner throws here.
		/// </summary>
		public tmkwqv(tmkwpg owner)
		{
			owner.cqgdib((tmkwpi)tmless.cilcdv(93));
		}
	}
}
