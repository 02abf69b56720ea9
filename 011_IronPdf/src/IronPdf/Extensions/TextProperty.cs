/*
 * Holds one named value from a source text. Name and value are read lazily as substrings of
 * source.ymljko until set, and setting either notifies the parent through vdrkgp. Path joins the
 * parent's yqvxxx with this property's name and its position among same-named siblings.
 */
using System.Collections;
using System.Collections.Generic;
using System;
namespace IronPdf.Extensions{
internal sealed class TextProperty:IComparable
{int order;
internal int offset;
internal string name;
internal int nameLength;
internal int nameStart;
internal dquswe source;
internal dquswi parent;
dquswb kind=
(dquswb)dquyjj.rdaihh(1);
internal int index;
internal string valueText;
internal int valueLength;
internal int valueStart;
internal TextProperty(dquswe source){this.source=source;}
public int Order{get{return order;}internal set{order=value;}}
public int Offset{get{return offset;}}
/// <summary>
/// Each read lowercases RawName, and a null name is rejected before anything changes.
/// </summary>
public string Name{get{return RawName.ToLower();}set{if(value==null)
{throw new ArgumentNullException(dquyji.rdaihe(428981));}
name=value;if(parent!=null)
{parent.vdrkgp();}}}
/// <summary>
/// Cached after the first read. Name's setter writes the same field, so RawName afterwards returns
/// the assigned text.
/// </summary>
public string RawName{get{if(name==null)
{name=source.ymljko.Substring(nameStart,nameLength);}
return name;}}
public dquswe Source{get{return source;}}
public dquswi Parent{get{return parent;}}
public dquswb Kind{get{return kind;}set{kind=value;}}
public int Index{get{return index;}}
public string Value{get{if(valueText==null)
{valueText=source.ymljko.Substring(valueStart,valueLength);}
return valueText;}set{valueText=value;if(parent!=null)
{parent.vdrkgp();}}}
internal string EscapedName{get{return dquswe.hxjrup(Name);}}
internal string Text{get{return Value;}}
public string Path{get{return(Parent
==null?dquyji.rdaihe(428975):Parent.yqvxxx+
dquyji.rdaihe(428975))+GetIndexedName();
}}
/// <summary>
/// A null argument and a non-TextProperty argument both reach the ArgumentException. Ordering uses
/// the lowercased names.
/// </summary>
public int CompareTo(object obj)
{TextProperty b=obj as TextProperty;if(b==null)
{throw new ArgumentException(dquyji.rdaihe(428973));
}return Name.CompareTo(b.Name);}
/// <summary>
/// The copy shares source but has no parent, so its setters notify nothing.
/// </summary>
public TextProperty Clone()
{return new TextProperty
(source){Name=Name,Value=Value};}
/// <summary>
/// GetIndexedName counts the earlier siblings in yqvxxd that have the same Name, so duplicate names
/// get distinct positions.
/// </summary>
public void Remove()
{parent.yqvxxd.lnjxvy(this);}private string GetIndexedName()
{if(Parent==null)
{return Name;}int a=dquyjj.rdaihh(1);foreach(TextProperty b in
(IEnumerable<TextProperty>)Parent.yqvxxd)
{if(b.Name!=Name)
{continue;}if(b==this)
{break;}a+=dquyjj.rdaihh(1);}
// String.Concat treats unfilled null slots as empty.
object[] c=new
object[dquyjj.rdaihh(26)];c[dquyjj.rdaihh(0)]
=dquyji.rdaihe(428961);c[dquyjj.rdaihh(1)]=
Name;c[dquyjj.rdaihh(2)]=dquyji.rdaihe(428967);
c[dquyjj.rdaihh(3)]=a;c[
dquyjj.rdaihh(13)]=dquyji.rdaihe(428965);
return String.Concat(c);}
}
}
