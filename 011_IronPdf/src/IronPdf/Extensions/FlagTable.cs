namespace IronPdf.Extensions
{
	/// <summary>
	/// A flag with a table of short values.
	/// </summary>
	internal class FlagTable
	{
		private bool flag;
		internal readonly short[] Values = new short[64];

		/// <summary>
		/// Initializes a new instance of the FlagTable class
		/// </summary>
		internal FlagTable()
		{
		}

		public bool Flag
		{
			get { return this.flag; }
			set { this.flag = value; }
		}
	}
}
