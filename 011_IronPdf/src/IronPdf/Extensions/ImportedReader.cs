/*
 * Copies pages from the source reader `reader` into `writer`. `GetImportedPage` hands out one
 * cached `jbyzmq` per page. `GetNewObjectNumber` gives each source object number a writer number
 * the first time it is asked for, and queues it. `WriteAllPages` writes every cached page, then
 * drains that queue through `WriteAllVisited`, and always ends by calling `reader.hehnpe` and
 * `file.pidpoq`.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions
{
internal sealed class ImportedReader
{
internal jbyzpa file;
internal Hashtable importedPages;
/// <summary>
/// Indexed by source object number, where 0 means no writer number is assigned yet; sized from
/// `reader.pqckva`, so source numbers must be below that.
/// </summary>
internal int[] objectNumbers;
internal ArrayList pendingObjects;
internal jbyznt reader;
/// <summary>
/// Used as a set of source numbers already written; the values are always null.
/// </summary>
internal Hashtable visited;
internal jbyzor writer;
internal ImportedReader(jbyznt reader,jbyzor writer)
{
importedPages=new Hashtable();
pendingObjects=new ArrayList();
visited=new Hashtable();
this.reader=reader;
file=reader.pqckuv;
this.writer=writer;
objectNumbers=new int[reader.pqckva];
}
internal jbyzoi CreatePageObject(int pageNumber,int compressionLevel)
{
jbyzmb page=reader.hehnqc(pageNumber);
byte[] content=null;
jbyzmb dictionary=new jbyzmb();
jbyznd contents=jbyznt.hehnqm(page.ykk(jbyzmy.gcagab));
if(contents!=null)
{
// When `sngegz` holds, the entries of `contents` go into the new dictionary and `content` stays
// null, so the stream is built from the existing `contents` stream; otherwise the bytes are read
// through `hehnqa`.
if(contents.sngegz())
{
dictionary.kpkkep((jbyzmb)contents);
}else
{
content=reader.hehnqa(pageNumber,file);
}
}else
{
content=new byte[jbzaiw.upnwfu(0)];
}
dictionary.kpkkep(jbyzmy.gcagnc,jbyznt.hehnqm(page.ykk(jbyzmy.gcagnc)));
// Needs `GetImportedPage` to have run for this page number first; otherwise the lookup gives null
// and the next line throws.
jbyzmq importedPage=(jbyzmq)importedPages[pageNumber];
jbyzli matrix=((jbyzon)importedPage).rncwwx;
dictionary.kpkkep(jbyzmy.gcagrm,jbyzmy.gcagtp);
dictionary.kpkkep(jbyzmy.gcagpq,jbyzmy.gcafrq);
dictionary.kpkkep(jbyzmy.gcafxp,new jbyznv(((jbyzon)importedPage).rncwwx));
if(matrix==null)
{
dictionary.kpkkep(jbyzmy.gcafut,DefaultMatrix);
}else
{
dictionary.kpkkep(jbyzmy.gcafut,matrix);
}
dictionary.kpkkep(jbyzmy.gcagem,FormType);
jbyzow stream;
if(content==null)
{
stream=new jbyzow((jbyzow)contents,dictionary);
}else
{
stream=new jbyzow(reader,content);
stream.kpkkep(dictionary);
}
return stream;
}
internal jbyzmq GetImportedPage(int pageNumber)
{
if(!reader.pqckuw)
{
throw new ArgumentException(jbzaiz.upnwfu("扥歒浯畹汴·佬此桤特捹捤慭",60191));
}
if(pageNumber<jbzaiw.upnwfu(1) || pageNumber>reader.pqckuy)
{
throw new ArgumentException(string.Format(jbzaiz.upnwfu("扥歒浯畹汴·佬此桤特捹捤慭慤敤崠",59456)
,pageNumber));
}
jbyzmq importedPage=(jbyzmq)importedPages[pageNumber];
if(importedPage==null)
{
importedPage=new jbyzmq(this,writer,pageNumber);
importedPages[pageNumber]=importedPage;
}
return importedPage;
}
/// <summary>
/// The first call for a number takes `writer.dpbprf` and queues the number; later calls return the
/// stored value. For example, if source number 7 first gets 42, every later call for 7 returns 42.
/// </summary>
internal int GetNewObjectNumber(int number,int generation)
{
if(objectNumbers[number]==0)
{
objectNumbers[number]=writer.dpbprf;
pendingObjects.Add(number);
}
return objectNumbers[number];
}
internal jbyznd GetResources(int pageNumber)
{
return jbyznt.hehnqm(reader.hehnqc(pageNumber).ykk(jbyzmy.gcagnc));
}
internal void WriteAllPages()
{
try
{
file.ynt();
foreach(jbyzmq importedPage in importedPages.Values)
{
writer.csdnqj(importedPage.qvrevh(writer.dpbprg),((jbyzon)importedPage).rncwwx);
}
WriteAllVisited();
}finally 
{
// Errors during cleanup are swallowed, so they cannot replace an exception thrown in the try
// block.
try
{
reader.hehnpe();
file.pidpoq();
}catch
{
}
}
}
internal void WriteAllVisited()
{
while(pendingObjects.Count>jbzaiw.upnwfu(0))
{
// The queue is swapped for a fresh list, so numbers queued while this batch is written go into the
// next pass; the loop ends only once a pass leaves the queue empty.
ArrayList current=pendingObjects;
pendingObjects=new ArrayList();
for(int index=jbzaiw.upnwfu(0);index<current.Count;index+=jbzaiw.upnwfu(1))
{
int number=(int)current[index];
if(visited.ContainsKey(number))
{
continue;
}
// The number is marked before it is written, so a repeat in the same batch or a later one is
// skipped.
visited[number]=null;
writer.csdnqk(reader.hehnqn(number),objectNumbers[number]);
}
}
}
internal jbyznt Reader
{
get{
return reader;
}
}
internal jbyzpa SourceFile
{
get{
return file;
}
}
internal static jbyzmw DefaultMatrix=new jbyzmw(jbzaiz.upnwfu("侯椹草厺答牺久丠挠",60998));
internal static jbyznb FormType=new jbyznb(jbzaiw.upnwfu(1));
}
}
