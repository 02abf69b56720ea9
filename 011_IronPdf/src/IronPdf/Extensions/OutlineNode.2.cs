/*
 * A node in a tree that holds child nodes, a level, attribute and value collections, a name, a
 * marked flag and a back link to its parent. AddChild keeps the parent link in step with the
 * children list. ToString renders the subtree recursively with growing indentation, and CloneNode
 * rebuilds the whole subtree node by node.
 */
using System;
using System.Collections;
using System.Text;
namespace IronPdf.Extensions {
internal class OutlineNode {
protected System.Collections.IList children;
protected int level;
protected dtthoq attributes;
protected OutlineNode parent;
protected dtthoq values;
protected string name;
protected bool marked;
public virtual int Level {
get {
return level;
}
}
public virtual
System.Collections.IEnumerable
Children {
get {
return 
new dtthoo(children)
;}
}
public virtual bool Marked {
get {
return marked;
}
set {
marked=value;
}
}
public virtual dtthoq Values {
get {
return 
new dtthop(values)
;}
}
public virtual string Name {
get {
return name;
}
}
public virtual bool HasChildren {
get {
return 
(uint)children.Count>(uint)dttmln.egwpxv(0)
;}
}
public virtual dtthoq Attributes {
get {
return 
new dtthop(attributes)
;}
set {
attributes=
new dtthop(value)
;}
}
public virtual OutlineNode Parent {
get {
return parent;
}
set {
parent=value;
}
}
/// <summary>
/// A null child list gets a fresh list from dtthmq.adja(), and a given one is passed through
/// dtthmq.gyowhw. The parent and the two collections are stored as passed.
/// </summary>
public OutlineNode(System.Collections.IList childNodes,int nodeLevel,dtthoq nodeAttributes,OutlineNode parentNode,
dtthoq nodeValues,string nodeName,bool isMarked)
{
if (
childNodes==null
)
{
children=
dtthmq.adja()
;
}
else
{
children=dtthmq.gyowhw(childNodes);
}
level=nodeLevel;
parent=parentNode;
marked=isMarked;
attributes=nodeAttributes;
values=nodeValues;
name=nodeName;
}
/// <summary>
/// Sets the child's Parent before adding it, so a node added here always points back to this node.
/// </summary>
public virtual void AddChild(OutlineNode child)
{
child.Parent=this;
children.Add(child);
}
public virtual void RemoveChild(OutlineNode child)
{
children.Remove(child);
}
public override string ToString()
{
return ToString("");
}
/// <summary>
/// Writes indent, name, a fixed string and a separator, then each child with indent extended by a
/// further fixed string, and finally indent, a closing string and the separator. Each level of
/// depth therefore adds one more indent step.
/// </summary>
public virtual string ToString(string indent)
{
System.Text.StringBuilder builder=
new System.Text.StringBuilder();
builder.Append(indent);
builder.Append(name);
builder.Append(dttmlo.bbcvlm("", 58602
));
builder.Append(dtthmq.uugsej);
System.Collections.IEnumerator enumerator=children.GetEnumerator();
try {
while ((!enumerator.MoveNext() ? 0 : 1) != 0) {
OutlineNode child=(OutlineNode)enumerator.Current
;builder.Append(child.ToString(indent+
dttmlo.bbcvlm("", 58591
))
);}} finally {
System.IDisposable disposable=enumerator as System.IDisposable;
int state;
if (disposable!=null) state=0; else state=1;
if (state==0) disposable.Dispose();
}builder.Append(indent);
builder.Append(dttmlo.bbcvlm("", 59693
));
builder.Append(dtthmq.uugsej);
return 
builder.ToString()
;}
public virtual object Clone()
{
return CloneNode();
}
/// <summary>
/// The copy starts with an empty child list and a null parent, so a cloned root is detached from
/// the original tree. Each child is cloned recursively and attached under the copy, and the
/// attributes and values are wrapped in new dtthop instances.
/// </summary>
public virtual OutlineNode CloneNode()
{
OutlineNode copy=new OutlineNode(
dtthmq.adja(),level,new dtthop
(attributes),null,new dtthop(values),name,marked);
System.Collections.IEnumerator enumerator=children.GetEnumerator();
try {
while (enumerator.MoveNext()) {
OutlineNode childCopy=((OutlineNode)enumerator.Current).CloneNode();
childCopy.Parent=copy;
copy.AddChild(childCopy);
}} finally {
System.IDisposable disposable=enumerator as System.IDisposable;
if (disposable!=null) disposable.Dispose();
}return copy;
}
}}
