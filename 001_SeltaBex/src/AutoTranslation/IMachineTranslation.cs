/*
 * Contract for gathering text from PowerPoint slides into a list of translation objects, either
 * per shape or per slide item, tagged with a locale context character that defaults to 'A'.
 */
using System.Collections.Generic;
using Microsoft.Office.Interop.PowerPoint;

namespace SeltaBex.AutoTranslation
{
	public interface IMachineTranslation
	{
		List<ITranslationObject> Translations { get; }
		void GetShapesText(IEnumerable<Slide> slides, char localeContext = 'A');
		void GetSlideItemsText(IEnumerable<Slide> slides, char localeContext = 'A');
	}
}
