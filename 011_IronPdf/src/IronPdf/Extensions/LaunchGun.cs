/*
 * Defines an internal subclass that adds nothing beyond the argument its constructor passes to its
 * base.
 */
namespace IronPdf.Extensions
{
	internal class LaunchGun : pwwejv
	{
		public LaunchGun():base(pwweyq.fcnweh(219))
		{
		}
	}
}
