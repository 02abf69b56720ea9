namespace IronPdf.Extensions
{
	/// <summary> 
	/// Holds a substring-based representation of the text. 
	/// </summary> 
	internal sealed class StringInfo
	{
		private readonly int _count;
		private readonly string _sourceString;
		private readonly int[] _lengths;
		/// <summary> 
		/// Initializes a new instance of the <see cref="StringInfo"/> class. 
		/// </summary> 
		/// <param name="sourceString">The source string.</param> 
		/// <param name="lengths">The array of lengths.</param> 
		internal StringInfo(string sourceString, int[] lengths)
		{
			_lengths = lengths;
			_sourceString = sourceString;
			_count = lengths.Length;
		}
		public string GetSuffix(int index)
		{
			return _sourceString.Substring(Lengths[index]);
		}
		public string GetPrefix(int index)
		{
			return _sourceString.Substring(xmuzqi.dmgoao(0), Lengths[index]);
		}
		public int[] Lengths
		{
			get { return _lengths; }
		}
		public int Count
		{
			get { return _count; }
		}
	}
}
