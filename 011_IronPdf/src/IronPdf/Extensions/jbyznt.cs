/*
 * Keeps a document's page list in one of two modes. In list mode, `wayqmn` holds a reference for
 * every page. In lazy mode, `wayqmo` maps zero-based page indexes to object numbers and `wayqmp`
 * holds the count, and 0 marks a page not yet resolved. `wayqmk` remembers the one lazily fetched
 * page that `ReleasePage` may drop again. `LoadPages` and `SelectPages` switch to list mode.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions
{
internal partial class jbyznt : jbyzqc
{
public partial class mtamsp
{
internal void InsertPage(int pageNumber,jbyzov page)
{
// Page numbers are 1-based, and the stored indexes are zero-based.
pageNumber=pageNumber-jbzaiw.upnwfu(1);
if(wayqmn!=null)
{
if(pageNumber<wayqmn.Count)
{
wayqmn.Insert(pageNumber,page);
}else
{
wayqmn.Add(page);
}
return;
}
// The count goes up before the range test, so an insert at exactly the old count also takes the
// rebuild branch below.
wayqmp+=jbzaiw.upnwfu(1);
wayqmk=-1;
if(pageNumber<PageCount)
{
// Rebuilds the map with every index at or after the insert point moved up by one. For example,
// {0:10, 1:11, 2:12} with object 20 inserted at page 2 becomes {0:10, 1:20, 2:11, 3:12}.
jbyzkq shifted=new jbyzkq((wayqmo.nfphpe+jbzaiw.upnwfu(1))*jbzaiw.upnwfu(5));
jbyzkq.kmlfrj entries=wayqmo.yit();
while(entries.yfmwif())
{
jbyzkq.kmlfri entry=entries.yiy();
int index=entry.jqfeoo;
shifted[index>=pageNumber ?index+jbzaiw.upnwfu(1):index]=entry.jqfeop;
}
shifted[pageNumber]=page.ickmhx;
wayqmo=shifted;
return;
}
wayqmo[PageCount]=page.ickmhx;
}
internal void FreezeReferences()
{
if(wayqmo==null || wayqmj)
{
return;
}
// While `wayqmj` is set, `GetPageReference` always clears `wayqmk`, so `ReleasePage` no longer
// drops anything.
wayqmj=jbzaiw.upnwfu(1)!=0;
wayqmo.snluop();
}
internal void LoadPages()
{
if(wayqmn!=null)
{
return;
}
// Builds the list by walking the pages root through `quibtx`, then writes the resulting count back
// into `nkryjm` under `gcagad`.
wayqmo=null;
wayqmn=new ArrayList();
wayqml=new ArrayList();
quibtx((jbyzov)wayqmm.nkryjt.ykk(jbyzmy.gcaftc));
wayqml=null;
wayqmm.nkryjm.kpkkep(jbyzmy.gcagad,new jbyznb(wayqmn.Count));
}
internal void ReloadPages()
{
wayqmn=null;
LoadPages();
}
internal void SelectPages(ArrayList pageNumbers)
{
jbyzkq selected=new jbyzkq();
ArrayList order=new ArrayList();
int count=PageCount;
// Drops out-of-range numbers and repeats, keeping the order of first appearance. For example, [3,
// 1, 3, 9] with 5 pages gives [3, 1].
foreach(int pageNumber in pageNumbers)
{
if(pageNumber<jbzaiw.upnwfu(1) || pageNumber>count || selected.snluop(pageNumber))
{
continue;
}
selected[pageNumber]=jbzaiw.upnwfu(1);
order.Add(pageNumber);
}
if(wayqmm.nkryjk)
{
// Every page reference is resolved before the tree is rewritten, and `wayqmk` is reset each time
// so no page is released.
for(int pageNumber=jbzaiw.upnwfu(1);pageNumber<=count;pageNumber+=jbzaiw.upnwfu(1))
{
GetPageReference(pageNumber);
ResetLastPage();
}
}
jbyzov pagesRoot=(jbyzov)wayqmm.nkryjt.ykk(jbyzmy.gcaftc);
jbyzmb pagesDictionary=(jbyzmb)jbyznt.hehnqj(pagesRoot);
jbyzli kids=new jbyzli();
ArrayList newPages=new ArrayList(order.Count);
foreach(int pageNumber in order)
{
jbyzov reference=GetPageReference(pageNumber);
kids.vvlucl(reference);
newPages.Add(reference);
ResetLastPage();
GetPage(pageNumber).kpkkep(jbyzmy.gcagla,pagesRoot);
}
jbyzjd file=wayqmm.pqckuv;
bool hasEntries=file.gwumfu.Count>jbzaiw.upnwfu(0);
// Each page that is not kept has its slot in `nkryjo` cleared; when `nkryjk` is set, its entry in
// `nkryko` is also marked -1, 0.
for(int pageNumber=jbzaiw.upnwfu(1);pageNumber<=count;pageNumber+=jbzaiw.upnwfu(1))
{
if(selected.snluop(pageNumber))
{
continue;
}
if(hasEntries)
{
file.yxhuei(pageNumber);
}
int objectNumber=GetPageReference(pageNumber).ickmhx;
wayqmm.nkryjo[objectNumber]=null;
if(wayqmm.nkryjk)
{
wayqmm.nkryko[objectNumber*jbzaiw.upnwfu(5)]=-1;
wayqmm.nkryko[objectNumber*jbzaiw.upnwfu(5)+jbzaiw.upnwfu(1)]=jbzaiw.upnwfu(0);
}
}
pagesDictionary.kpkkep(jbyzmy.gcagad,new jbyznb(order.Count));
pagesDictionary.kpkkep(jbyzmy.gcaghg,kids);
wayqmn=newPages;
wayqmo=null;
}
internal int PageCount
{
get{
if(wayqmn!=null)
{
return wayqmn.Count;
}
return wayqmp;
}
}
public jbyzmb GetPage(int pageNumber)
{
return (jbyzmb)jbyznt.hehnqj(GetPageReference(pageNumber));
}
public jbyzmb GetPageAndRelease(int pageNumber)
{
jbyzmb page=GetPage(pageNumber);
ReleasePage(pageNumber);
return page;
}
public jbyzov GetPageReference(int pageNumber)
{
pageNumber-=jbzaiw.upnwfu(1);
// Returns null outside 1..PageCount.
if(pageNumber<jbzaiw.upnwfu(0) || pageNumber>=PageCount)
{
return null;
}
if(wayqmn!=null)
{
return (jbyzov)wayqmn[pageNumber];
}
int objectNumber=wayqmo[pageNumber];
if(objectNumber==0)
{
jbyzov reference=quibtx(pageNumber);
// A fresh lazy lookup becomes releasable only when `nkryjg` held a value other than -1; `nkryjg`
// is then reset to -1.
if(wayqmm.nkryjg==-1)
{
wayqmk=-1;
}else
{
wayqmk=pageNumber;
}
wayqmm.nkryjg=-1;
wayqmo[pageNumber]=reference.ickmhx;
if(wayqmj)
{
wayqmk=-1;
}
return reference;
}
// An already resolved page stays releasable only if it was the last page fetched and the
// references are not frozen.
if(wayqmk!=pageNumber || wayqmj)
{
wayqmk=-1;
}
return new jbyzov(wayqmm,objectNumber);
}
public jbyzov GetPageReferenceAndRelease(int pageNumber)
{
jbyzov reference=GetPageReference(pageNumber);
ReleasePage(pageNumber);
return reference;
}
public void ReleasePage(int pageNumber)
{
if(wayqmo==null)
{
return;
}
pageNumber-=jbzaiw.upnwfu(1);
// Acts only in lazy mode and only on the page recorded in `wayqmk`. It stores that page's object
// number in `nkryjg`, then calls `yix` for the index and `hehnrb`.
if(pageNumber<jbzaiw.upnwfu(0) || pageNumber>=PageCount || pageNumber!=wayqmk)
{
return;
}
wayqmk=-1;
wayqmm.nkryjg=wayqmo[pageNumber];
wayqmo.yix(pageNumber);
wayqmm.hehnrb();
}
public void ResetLastPage()
{
if(wayqmo==null)
{
return;
}
wayqmk=-1;
}
}
}
}
