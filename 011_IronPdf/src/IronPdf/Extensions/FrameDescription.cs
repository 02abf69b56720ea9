/*
 * Immutable pair of a frame name and an optional SequencePoint, turned into text by ToString.
 */
namespace IronPdf.Extensions
{
	internal struct FrameDescription
	{
		public readonly string Name;

		public readonly SequencePoint Location;

		public FrameDescription(string name, SequencePoint location)
		{
			Name = name;
			Location = location;
		}

		public override string ToString()
		{
			// A null Location concatenates as null, leaving just Name; otherwise a separator from
			// lmbyha.ykscjw(470155) and then the location follow.
			return Name + ((Location == null) ? null : string.Concat(lmbyha.ykscjw(470155), Location));
		}
	}
}
