/*
 * Empty abstract base for the content that a ContentElement builds lazily.
 */
namespace IronPdf.Extensions
{
internal abstract class ElementContent
{
protected ElementContent()
{
}
}
}
