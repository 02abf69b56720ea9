/*
 * Media kind of a shape: audio, video, text, image, or Other for anything else.
 */
namespace SeltaBex.Constants
{
	public enum ShapeType
	{
		Audio,
		Video,
		Text,
		Image,
		Other

	}
}
