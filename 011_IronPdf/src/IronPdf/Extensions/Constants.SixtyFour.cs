namespace IronPdf.Extensions
{
	/// <summary>
	/// A set of Iron Pdf constants.
	/// </summary>
	abstract class Constants
	{
		/// <summary>
		/// The constant 64
		/// </summary>
		public const byte SixtyFour = 64;
	}
}
