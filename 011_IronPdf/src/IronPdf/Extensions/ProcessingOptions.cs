/*
 * Holds processing options: boolean switches, a mode, a priority, two single labels and several
 * collections of items, names, entries, labels, keys, tags and handlers. The constructor routes
 * its items through SetRequiredItems, which validates them, and starts every other collection
 * field empty. The collection setters check element types before storing. Getters hand back new
 * dtthop wrappers or lists built with dtthmq.gyowhw, and the two single labels are cloned both on
 * the way in and on the way out.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions {
internal partial class ProcessingOptions {
public const int OptionOff = 0;
public const int OptionOn = 1;
private dtthoq requiredItems;
private dtthoj mode;
private System.Collections.IList entries;
private bool enabled;
private dtthoq names;
private bool strict;
private bool verbose;
private bool locked;
private bool visible;
private dtthlx primaryLabel;
private System.Collections.IList labels;
private dtthlx secondaryLabel;
private bool isSealed;
private System.Collections.IList extraLabels;
private dtthoq extraItems;
private dtthoq keys;
private dtthoq tags;
private dtthoq handlers;
private int priority;
private bool inherited;
public ProcessingOptions(dtthoq items)
{
// SetRequiredItems only touches requiredItems, so it can run before the remaining collections are
// created. If it throws, no instance is produced.
enabled=dttmln.egwpxv(2)!=0;visible=dttmln.egwpxv(2)!=0;SetRequiredItems(items);
extraItems=new dtthop();
extraLabels=dtthmq.adja();
keys=new dtthop();
handlers=new dtthop();
tags=new dtthop();
labels=dtthmq.adja();
entries=dtthmq.adja();
names=new dtthop();
}
public virtual bool Enabled {
get {
return enabled;
}
set {
enabled=value;
}
}
public virtual bool Strict {
get {
return strict;
}
set {
strict=value;
}
}
public virtual bool Verbose {
get {
return verbose;
}
set {
verbose=value;
}
}
public virtual bool Locked {
get {
return locked;
}
set {
locked=value;
}
}
public virtual bool Visible {
get {
return visible;
}
set {
visible=value;
}
}
public virtual dtthoj Mode {
get {
return mode;
}
set {
mode=value;
}
}
public virtual dtthoq GetRequiredItems()
{
return 
new dtthop(requiredItems);
}
/// <summary>
/// Null input throws ArgumentNullException, and input whose ribios flag is set throws
/// ArgumentException. Otherwise a fresh collection is built and each non-null element is added
/// through sugqfy. The cast to dtthqb makes an element of another type throw InvalidCastException,
/// while null elements are silently dropped.
/// </summary>
public virtual void SetRequiredItems(dtthoq items)
{
if (items==null) 
throw new System.ArgumentNullException(dttmlo.bbcvlm("", 62154)
);
if (items.ribios) 
throw new System.ArgumentException(dttmlo.bbcvlm("", 62505)
,dttmlo.bbcvlm
("", 62154));
requiredItems=new dtthop();
System.Collections.IEnumerator enumerator=items.GetEnumerator();
try {
while ((!enumerator.MoveNext() ? 0 : 1) != 0) {
dtthqb item=(dtthqb)enumerator.Current;
int state;
if (item!=null) state=0; else state=1;
if (state==0) requiredItems.sugqfy(item);
}} finally {
System.IDisposable disposable=enumerator as System.IDisposable;
int state;
if (disposable!=null) state=0; else state=1;
if (state==0) disposable.Dispose();
}}
/// <summary>
/// Returns a clone rather than the stored label, or null when none is set.
/// </summary>
public virtual dtthmc GetPrimaryLabel()
{
if (
primaryLabel==null
)
{
return 
null
;
}
return 
(dtthmc)
primaryLabel.Clone()
;
}
/// <summary>
/// Null clears the label. Any other value is stored as a clone, so later changes to the argument do
/// not reach this object.
/// </summary>
public virtual void SetPrimaryLabel(dtthlx label)
{
if (
label==null)
{
primaryLabel=null
;
return;
}
primaryLabel=(dtthlx)
label.Clone()
;
}
/// <summary>
/// Falls back to an empty collection when names is null, then wraps the result in a new dtthop.
/// </summary>
public virtual dtthoq GetNames()
{
dtthoq result=names;
if (names==null) result=
new dtthop
();return 
new dtthop(result)
;}
/// <summary>
/// Always resets names first, so null input leaves it empty. Null elements are skipped, and a
/// non-string element throws InvalidCastException at the cast after the earlier strings have
/// already been added.
/// </summary>
public virtual void SetNames(dtthoq newNames)
{
names=
new dtthop
();
int state;
if (newNames!=null) state=0; else state=1;
if (state==0)
{
System.Collections.IEnumerator enumerator=newNames.GetEnumerator();
try {
while ((!enumerator.MoveNext() ? 0 : 1) != 0) {
string name=(string)enumerator.Current;
int itemState;
if (name!=null) itemState=0; else itemState=1;
if (itemState==0) names.sugqfy(name);
}} finally {
System.IDisposable disposable=enumerator as System.IDisposable;
int disposeState;
if (disposable!=null) disposeState=0; else disposeState=1;
if (disposeState==0) disposable.Dispose();
}}
}
/// <summary>
/// Rebuilds the list from each entry's xyelwk() result rather than the entry itself. A null list
/// leaves the entries empty.
/// </summary>
public virtual void SetEntries(System.Collections.IList newEntries)
{
entries=dtthmq.adja();
if (newEntries!=null) {
System.Collections.IEnumerator enumerator=newEntries.GetEnumerator();
try {
while ((!enumerator.MoveNext() ? 0 : 1) != 0) {
dtthpq entry=(dtthpq)enumerator.Current;
entries.Add(entry.xyelwk());
}} finally {
System.IDisposable disposable=enumerator as System.IDisposable;
int state;
if (disposable!=null) state=0; else state=1;
if (state==0) disposable.Dispose();
}}}
/// <summary>
/// Builds a new list from xyelwk() of each stored entry, in stored order.
/// </summary>
public virtual System.Collections.IList GetEntries()
{
System.Collections.IList result=
dtthmq.adja();
System.Collections.IEnumerator enumerator=
entries.GetEnumerator();
try {
while ((!enumerator.MoveNext() ? 0 : 1) != 0)
{
dtthpq entry=(dtthpq)
enumerator.Current;
result.Add(entry.xyelwk());
}} finally {
System.IDisposable disposable=enumerator as System.IDisposable;
int state;
if (disposable!=null) state=0; else state=1;
if (state==0) disposable.Dispose();
}return 
result;}
/// <summary>
/// A null entry is ignored.
/// </summary>
public virtual void AddEntry(dtthpq entry)
{
int state;
if (entry!=null) state=0; else state=1;
if (state==0) entries.Add(entry.xyelwk());
}
/// <summary>
/// Constructs the new instance from this object's required items, then calls yutsso with this
/// object.
/// </summary>
public virtual object Copy()
{
ProcessingOptions copy=new 
ProcessingOptions(GetRequiredItems());
copy.yutsso(this);
return copy;
}
public virtual bool Inherited {
get {
return inherited;
}
set {
inherited=value;
}
}
public virtual int Priority {
get {
return priority;
}
set {
priority=value;
}
}
/// <summary>
/// Every element is checked before anything is stored, so a bad element throws InvalidCastException
/// and leaves the previous labels in place. Null elements fail the check, unlike AddLabel, which
/// just skips a null.
/// </summary>
public virtual void SetLabels(System.Collections.IList newLabels)
{
if (newLabels==null)
{
labels=
dtthmq.adja();
return;
}
System.Collections.IEnumerator enumerator=newLabels.GetEnumerator();
try {
while ((!enumerator.MoveNext() ? 0 : 1) != 0) if ((!(enumerator.Current is dtthly) ? 0 : 1) == 0) throw new System.InvalidCastException(dttmlo.bbcvlm("", 58921
)+
typeof(dtthly).FullName
);
} finally {
System.IDisposable disposable=enumerator as System.IDisposable;
int state;
if (disposable!=null) state=0; else state=1;
if (state==0) disposable.Dispose();
}labels=
dtthmq.gyowhw(newLabels)
;}
/// <summary>
/// A null label is ignored, and duplicates are added again.
/// </summary>
public virtual void AddLabel(dtthly label)
{
int state;
if (label!=null) state=0; else state=1;
if (state==0) labels.Add(label);
}
public virtual void AddExtraLabel(dtthly label)
{
int state;
if (label!=null) state=0; else state=1;
if (state==0) extraLabels.Add(label);
}
public virtual System.Collections.IList GetExtraLabels()
{
return 
dtthmq.gyowhw(extraLabels);
}
public virtual System.Collections.IList GetLabels()
{
return 
dtthmq.gyowhw(labels);
}
public virtual bool IsSealed {
get {
return isSealed;
}
}
public virtual void SetSealed(bool value)
{
isSealed=value;
}
public virtual dtthlx GetSecondaryLabel()
{
int state;
if (secondaryLabel!=null) state=0; else state=1;
if (state==0) return 
(dtthlx)secondaryLabel.Clone();
return 
null
;
}
public virtual void SetSecondaryLabel(dtthlx label)
{
int state;
if (label!=null) state=0; else state=1;
if (state==0)
{
secondaryLabel=(dtthlx)label.Clone();
return;
}
secondaryLabel=
null
;
}
public virtual dtthoq GetExtraItems()
{
return 
new dtthop(extraItems);
}
/// <summary>
/// Same check-then-store pattern as SetLabels: a null collection yields an empty one. Any element
/// that is not a dtthqb, null included, throws before extraItems changes.
/// </summary>
public virtual void SetExtraItems(dtthoq items)
{
if (items==null)
{
extraItems=
new dtthop
();
return;
}
System.Collections.IEnumerator enumerator=items.GetEnumerator();
try {
while ((!enumerator.MoveNext() ? 0 : 1) != 0) if ((!(enumerator.Current is dtthqb) ? 0 : 1) == 0) throw new System.InvalidCastException(dttmlo.bbcvlm("", 60871
)+
typeof(dtthqb).FullName
+dttmlo.bbcvlm("", 63666
));
} finally {
System.IDisposable disposable=enumerator as System.IDisposable;
int state;
if (disposable!=null) state=0; else state=1;
if (state==0) disposable.Dispose();
}extraItems=
new dtthop(items)
;}
public virtual dtthoq GetKeys()
{
return 
new dtthop(keys);
}
/// <summary>
/// Each element must be a string, or InvalidCastException is thrown and keys keeps its old value.
/// </summary>
public virtual void SetKeys(dtthoq newKeys)
{
if (newKeys==null)
{
keys=
new dtthop
();
return;
}
System.Collections.IEnumerator enumerator=newKeys.GetEnumerator();
try {
while ((!enumerator.MoveNext() ? 0 : 1) != 0) if ((!(enumerator.Current is string) ? 0 : 1) == 0) throw new System.InvalidCastException(dttmlo.bbcvlm("", 57788
));
} finally {
System.IDisposable disposable=enumerator as System.IDisposable;
int state;
if (disposable!=null) state=0; else state=1;
if (state==0) disposable.Dispose();
}keys=
new dtthop(newKeys)
;}
public virtual dtthoq GetTags()
{
return 
new dtthop(tags);
}
/// <summary>
/// Same rule as SetKeys: tags accept only string elements.
/// </summary>
public virtual void SetTags(dtthoq newTags)
{
if (newTags==null)
{
tags=
new dtthop
();
return;
}
System.Collections.IEnumerator enumerator=newTags.GetEnumerator();
try {
while ((!enumerator.MoveNext() ? 0 : 1) != 0) if ((!(enumerator.Current is string) ? 0 : 1) == 0) throw new System.InvalidCastException(dttmlo.bbcvlm("", 63683
));
} finally {
System.IDisposable disposable=enumerator as System.IDisposable;
int state;
if (disposable!=null) state=0; else state=1;
if (state==0) disposable.Dispose();
}tags=
new dtthop(newTags)
;}
public virtual dtthoq GetHandlers()
{
return 
new dtthop(handlers);
}
/// <summary>
/// Elements must be dtthpk instances, or an exception is thrown before handlers is replaced.
/// </summary>
public virtual void SetHandlers(dtthoq newHandlers)
{
if (newHandlers==null)
{
handlers=
new dtthop
();
return;
}
System.Collections.IEnumerator enumerator=newHandlers.GetEnumerator();
try {
while ((!enumerator.MoveNext() ? 0 : 1) != 0) if ((!(enumerator.Current is dtthpk) ? 0 : 1) == 0) throw new System.InvalidCastException(dttmlo.bbcvlm("", 62985
)+
typeof(dtthpk).FullName
+dttmlo.bbcvlm
("", 60802));
} finally {
System.IDisposable disposable=enumerator as System.IDisposable;
int state;
if (disposable!=null) state=0; else state=1;
if (state==0) disposable.Dispose();
}handlers=
new dtthop(newHandlers)
;}
}}
