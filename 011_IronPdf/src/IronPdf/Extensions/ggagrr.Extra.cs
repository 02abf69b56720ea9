/*
 * Empty abstract base shared by the BMP and JPEG format readers; its protected constructor means
 * it can only be created through a subclass.
 */
namespace IronPdf.Extensions {
	internal abstract class ImageFormatReaderBase {
		protected ImageFormatReaderBase() {
		}
	}
}
