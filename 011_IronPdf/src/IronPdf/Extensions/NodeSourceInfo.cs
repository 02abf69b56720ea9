namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds where a node opens in the source text. All values are set once by the constructor and
	/// have no setters.
	/// </summary>
	internal class NodeSourceInfo
	{
		/// <summary>
		/// Values are stored exactly as given; nothing here checks ranges or nulls.
		/// </summary>
		internal NodeSourceInfo(int line, int column, int streamPosition, int length, string declaration, string name)
		{
			Line = line;
			Column = column;
			StreamPosition = streamPosition;
			Length = length;
			Declaration = declaration;
			Name = name;
		}

		/// <summary>
		/// Gets the line number that this node opens at
		/// </summary>
		public int Line
		{
			get;
		}

		/// <summary>
		/// Gets the column number that this node opens at
		/// </summary>
		public int Column
		{
			get;
		}

		/// <summary>
		/// Gets the stream position that this node opens at
		/// </summary>
		public int StreamPosition
		{
			get;
		}

		/// <summary>
		/// Gets the actual string name of the node.
		/// </summary>
		public string Name
		{
			get;
		}

		/// <summary>
		/// Gets the full declaration of the node, including the name and any attributes
		/// </summary>
		public string Declaration
		{
			get;
		}

		/// <summary>
		/// Gets the length of this node in the Source text.
		/// </summary>
		public int Length
		{
			get;
		}
	}
}
