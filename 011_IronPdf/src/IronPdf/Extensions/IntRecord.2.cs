namespace IronPdf.Extensions
{
	/// <summary>
	/// A group of integer values.
	/// </summary>
	internal class IntRecord
	{
		public int[] Items = new int[2];
		public int First;
		public int Second;
		public int Third;
		public int Fourth;
		public int Fifth;

		/// <summary>
		/// Initializes new instance of the IntRecord class
		/// </summary>
		public IntRecord()
		{
		}
	}
}
