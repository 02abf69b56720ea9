/*
 * Pairs a method name with an optional source position. ToString prints the name alone, or the
 * name followed by a separator and the position's text.
 */
namespace IronPdf.Extensions
{
	internal struct StackFrameInfo
	{
		public StackFrameInfo(string methodName, SourcePosition position)
		{
			this.MethodName = methodName;
			this.Position = position;
		}

		public override string ToString()
		{
			// When Position is null, concatenating null adds nothing, so only the method name is
			// printed.
			return this.MethodName + ((this.Position != null) ? string.Concat(new object[]
			{
				fvedlo.igfdbp(678393),
				this.Position
			}) : null);
		}

		public readonly string MethodName;

		public readonly SourcePosition Position;
	}
}
