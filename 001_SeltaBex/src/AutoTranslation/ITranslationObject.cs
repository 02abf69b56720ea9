/*
 * A text holder whose string can be read and set, and which takes a translated string through
 * ApplyTranslation.
 */
namespace SeltaBex.AutoTranslation
{
	public interface ITranslationObject
	{
		string Text { get; set; }
		void ApplyTranslation(string transText);
	}
}
