/*
 * Mutable record of three ids, six decimal values and a Kind with nine members; each new
 * ContentElement starts with one holding default values.
 */
namespace IronPdf.Extensions
{
internal class ElementState
{
internal uint FirstId;
internal uint SecondId;
internal decimal FirstValue;
internal decimal SecondValue;
internal decimal ThirdValue;
internal ElementState.Kind ElementKind;
internal decimal FourthValue;
internal decimal FifthValue;
internal decimal SixthValue;
internal uint ThirdId;
public ElementState()
{
}
internal enum Kind:int
{
Kind0=0,
Kind1=1,
Kind2=2,
Kind3=3,
Kind4=4,
Kind5=5,
Kind6=6,
Kind7=7,
Kind8=8,
}
}
}
