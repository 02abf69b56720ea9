namespace IronPdf.Extensions
{
	/// <summary>
	/// This singleton class keeps track of the registered table parsers. This has been implemented
	/// as a singleton class because of two reasons:
	/// <list type="bullet">
	/// <item>
	/// This is used as a central registry to add user supplied table parsers. Having multiple
	/// registries is certainly unintended.
	/// </item>
	/// <item>
	/// This class behaves as a static class inside the TrueType package, and registers the
	/// standard table parsers. As a result, the class must have a single instance and be
	/// instantiated on demand.
	/// </item>
	/// </list>
	/// </summary>
	internal sealed class TableParserRegistry
	{
		/// <summary>
		/// The singleton instance of this class. This is volatile so that double-checked locking
		/// may be used.
		/// </summary>
		private static volatile TableParserRegistry instance;

		// Registry to hold the parsers and their corresponding table tags.
		private readonly System.Collections.Generic.Dictionary<string, TableParser> parsers;

		/// <summary>
		/// This private constructor ensures that only one instance of this class is created.
		/// </summary>
		private TableParserRegistry()
		{
			parsers = new System.Collections.Generic.Dictionary<string, TableParser>();
		}

		/// <summary>
		/// This property returns an instance of this singleton class.
		/// </summary>
		private static TableParserRegistry Instance
		{
			get
			{
				// Use the double-checked locking idiom
				if(instance == null)
				{
					try
					{
						// Acquire lock
						global::IronPdf.Extensions.FontLock.Enter();
           
						// Check if some other thread has already created the instance
						if(instance == null)
							instance = new TableParserRegistry();
					}
					finally
					{
						// Release lock
						global::IronPdf.Extensions.FontLock.Exit();
					}
				}
       
				return instance;
			}
		}

		/// <summary>
		/// This method returns a string representation of this registry suitable for display.
		/// </summary>
		/// <returns>A string representation of this table parser registry.</returns>
		internal static string Describe()
		{
			string[] tags;
			int index;
			System.Text.StringBuilder builder = new System.Text.StringBuilder();

			// First we copy the table tags to an array ..
			tags = new string[Instance.parsers.Keys.Count];
			Instance.parsers.Keys.CopyTo(tags, IntPool.Get(0));

			// .. so that we can sort it to get lexicographic order
			System.Array.Sort(tags, System.StringComparer.OrdinalIgnoreCase);

			// Now we display tags along with table parser ids in sorted order
			builder.Append(StringPool.Get("", 63687));
			builder.Append(StringPool.Get("", 61019));
			for(index = IntPool.Get(0); index < tags.Length; index += IntPool.Get(1))
			{
				string tag = tags[index];
				builder.Append(StringPool.Get("", 62210) + tag + StringPool.Get("", 63213) + Instance.parsers[tag].Id + StringPool.Get("", 60948));
			}
			builder.Append(StringPool.Get("", 60948));

			return builder.ToString();
		}

		/// <summary>
		/// This method registers a table parser with this registry under its table tag. It can
		/// later be retrieved using TryGetParser, supplying the same tag.
		/// </summary>
		/// <param name="parser">The table parser to register.</param>
		public static void Register(TableParser parser)
		{
			try
			{
				// Acquire lock
				global::IronPdf.Extensions.FontLock.Enter();
           
				// Add the table parser to the registry
				Instance.parsers.Add(parser.Tag, parser);
			}
			finally
			{
				// Release lock
				global::IronPdf.Extensions.FontLock.Exit();
			}
		}

		/// <summary>
		/// This method retrieves a registered table parser, specifying its table tag.
		/// </summary>
		/// <param name="tag">The unique table tag for a table parser</param>
		/// <param name="parser">The table parser registered with the given tag, if any.</param>
		/// <returns>True if a table parser has been registered with the given tag; otherwise false.</returns>
		public static bool TryGetParser(string tag, out TableParser parser)
		{
			try
			{
				// Acquire lock
				global::IronPdf.Extensions.FontLock.Enter();
           
				// Look up the parser with the given table tag
				return Instance.parsers.TryGetValue(tag, out parser);
			}
			finally
			{
				// Release lock
				global::IronPdf.Extensions.FontLock.Exit();
			}
		}
	}
}
