/*
 * Abstract source holding a back-reference to its element, which the ContentElement constructor
 * assigns.
 */
namespace IronPdf.Extensions
{
internal abstract class ContentSource
{
private ContentElement element;
internal ContentSource()
{
}
public ContentElement Element
{
get
{
return element;
}
internal set
{
element=value;
}
}
}
}
