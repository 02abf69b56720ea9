/*
 * Abstract element that registers itself as its source's Element when built, starts with a fresh
 * ElementState, and builds its content lazily on the first read of Content.
 */
namespace IronPdf.Extensions
{
internal abstract partial class ContentElement
{
private ElementContent content;
private jydawe source;
private ElementState state;
internal readonly jydans Context;
internal ContentSource Provider;
protected ContentElement(jydawe ssi,ContentSource a,jydans b)
{
state=new ElementState();
Provider=a;
source=ssi;
a.Element=this;
Context=b;
}
public bool HasContent
{
get
{
return content!=null;
}
}
public ElementContent Content
{
get
{
// Content is built only while the field is null, then cached for later reads.
if(!HasContent)
content=tajedt();
return content;
}
private set
{
content=value;
}
}
public ElementState State
{
get
{
return state;
}
private set
{
state=value;
}
}
}
}
