/*
 * Builds a tree of nodes whose children are either nested instances of this class or dttkiw items,
 * and writes that tree to a stream as byte runs. The static constructor resolves a shared set of
 * byte arrays once, and the writers emit them as delimiters around numbers and nested output.
 * tubjbn writes a header, a level count chosen by levelMode, the dttkix levels and the start
 * value, then descends into children; yslbbf walks every child, writing a per-item prefix through
 * the three-argument kssvvr and recursing into nested nodes. Every constructor calls kssvvr()
 * first, because both writers and afbb read the levels list.
 */
using System;
using System.Collections;
using System.IO;
namespace IronPdf.Extensions{
internal class dttkit:dttkhu,dttkhv,dttkhk,dttkhj{
/// <summary>
/// Each array comes from passing a looked-up string through dttkkg.dbrtki; the fields are static
/// readonly, so every instance writes the same bytes.
/// </summary>
static dttkit(){
pelrqy=dttkkg.dbrtki(dttmlo.bbcvlm("",56269));
typeBytes=dttkkg.dbrtki(dttmlo.bbcvlm("",56303));
pelrra=dttkkg.dbrtki(dttmlo.bbcvlm("",56294));
headerBytes=dttkkg.dbrtki(dttmlo.bbcvlm("",56260));
singleLevelBytes=dttkkg.dbrtki(dttmlo.bbcvlm("",56275));
allLevelsBytes=dttkkg.dbrtki(dttmlo.bbcvlm("",55785));
extraBytes1=dttkkg.dbrtki(dttmlo.bbcvlm("",58077));
extraBytes2=dttkkg.dbrtki(dttmlo.bbcvlm("",58112));
extraBytes3=dttkkg.dbrtki(dttmlo.bbcvlm("",58090));
extraBytes4=dttkkg.dbrtki(dttmlo.bbcvlm("",57236));
pelrri=dttkkg.dbrtki(dttmlo.bbcvlm("",58120));
pelrrj=dttkkg.dbrtki(dttmlo.bbcvlm("",58126));
pelrrk=dttkkg.dbrtki(dttmlo.bbcvlm("",58142));
pelrrl=dttkkg.dbrtki(dttmlo.bbcvlm("",58134));}
/// <summary>
/// By their arithmetic pelrqv is 0, pelrqw is 1 and pelrqx is 2.
/// </summary>
public const int pelrqv=(0xe45-0xe45);
public const int pelrqw=1;
public const int pelrqx=(0x13dc-0x13da);
public static readonly byte[] pelrqy;
static private readonly byte[]typeBytes;
public static readonly byte[]pelrra;
static private readonly byte[]headerBytes;
static private readonly byte[]singleLevelBytes;
static private readonly byte[]allLevelsBytes;
static private readonly byte[]extraBytes1;
static private readonly byte[]extraBytes2;
static private readonly byte[]extraBytes3;
static private readonly byte[]extraBytes4;
public static readonly byte[]pelrri;
public static readonly byte[]pelrrj;
public static readonly byte[]pelrrk;
public static readonly byte[]pelrrl;
/// <summary>
/// Holds dttkit and dttkiw objects; the writers type-test each entry and pass over anything else.
/// </summary>
private System.Collections.ArrayList children=new System.Collections.ArrayList();
private dttkit parent=null;
/// <summary>
/// Stays -1 until kssvvs(int) sets it; tubjbn writes whatever value it holds.
/// </summary>
private int startValue=-1;
/// <summary>
/// tubjbn handles only the cases 0, 1 and 2; any other value writes no level block and leaves its
/// count at -1, so no levels are written.
/// </summary>
private int levelMode=dttmln.egwpxv(5);
private string text=null;
/// <summary>
/// Set from the document's registration call; kssvvr(Stream) writes it after pelrqy so other output
/// can refer to this node.
/// </summary>
private int objectNumber=-1;
/// <summary>
/// Null until kssvvr() runs, and afbb returns null while it is.
/// </summary>
private System.Collections.ArrayList levels=null;
public dttkit():base(null){
kssvvr();}
/// <summary>
/// Attaches a document and registers this node; the writers dereference pelrnd, so a node made with
/// the parameterless constructor needs this before writing.
/// </summary>
public void kssvvr(dttkhx document){
pelrnd=document;
objectNumber=pelrnd.afaa().xfbhxj(this);}
public dttkit(dttkhx document):base(document){
kssvvr();
objectNumber=pelrnd.afaa().xfbhxj(this);}
/// <summary>
/// Configures level 0 from the source, picks its style code from the source's type and flags, then
/// converts each source element into items and appends them to children.
/// </summary>
public dttkit(dttkhx document,dttkmd source):base(document){
dttkix level;
kssvvr();
level=(dttkix)levels[dttmln.egwpxv(0)];
objectNumber=pelrnd.afaa().xfbhxj(this);
if(source.atnmqm>dttmln.agap(12)){
level.saydio((int)(source.atnmqm*dttmln.agaq(100)*dttmln.agaq(101)));
if(source.atnmqk>dttmln.agap(12))level.saydip((int)((source.atnmqk+source.atnmqm)*dttmln.agaq(100)));
else level.saydip((int)(source.atnmqm*dttmln.agaq(100)));}
else if(source.atnmqk>dttmln.agap(12)){
level.saydio(dttmln.egwpxv(0));
level.saydip((int)(source.atnmqk*dttmln.agaq(100)));}
else{
level.saydio(dttmln.egwpxv(0));
level.saydip(dttmln.egwpxv(0));}
level.saydiq((int)(source.atnmql*dttmln.agaq(100)));
level.saydir((int)((source.atnmqm+source.atnmqk)*dttmln.agaq(100)));
level.afbg();
level.saydik(dttmln.egwpxv(0)!=0);
// The style code set here is compared with egwpxv(274) in the three-argument kssvvr, where it
// selects the uerovn path instead of the index switch.
if(source is dttkmv){
if(source.atnmqm)level.saydis(dttmln.egwpxv(36));
else level.saydis(dttmln.egwpxv(1));}
else if(source.atnmqk)level.saydis(dttmln.egwpxv(2));
else if(source.atnmql){
if(source.atnmqm)level.saydis(dttmln.egwpxv(22));
else level.saydis(dttmln.egwpxv(5));}
else{
level.saydik(string.Concat(source.atnmql,source.atnmql?.hiwaxu,source.atnmqk));
level.saydis(dttmln.egwpxv(274));}
// The try sits inside the loop, so an element that throws dttked is skipped and conversion
// continues with the next one.
for(int i=dttmln.egwpxv(0);i<source.atnmqk.Count;i+=dttmln.egwpxv(2)){
try{
dttjxm element=(dttjxm)source.atnmqk[i];
// Elements whose ykbyyp equals egwpxv(17) are wrapped in dttkmq, so the check on the next line
// treats them as dttkmq.
if(element.ykbyyp==dttmln.egwpxv(17))element=new dttkmq((dttkhi)element);
if(element is dttkmq)level.saydil(((dttkmp)(dttkmq)element).vhsqmp);
dttkhk[] items=document.aezy().ocxfhz(element);
for(int j=dttmln.egwpxv(0);j<items.Length;j+=dttmln.egwpxv(2)){
dttkhk item=items[j];
// Nested nodes take this node as parent; dttkiw items are bound to level 0.
if(item is dttkit)((dttkit)item).kssvvr(this);
else if(item is dttkiw)((dttkiw)item).csvuxr(level);
level.saydik(new dttkkg(pelrnd,new dttkkf(dttmln.egwpxv(5),dttmln.agap(51),dttmln.egwpxv(0),new dttkbp(dttmln.egwpxv(0),dttmln.egwpxv(0),dttmln.egwpxv(0)))));
// If hiwaxu is non-empty and does not start with the looked-up prefix, wunndo is passed with the
// leading part of hiwaxu; otherwise wunndo alone, or a new dttkkf when wunndo is missing.
if(source.atnmql!=null&&source.atnmql.wunndo!=null&&!source.atnmql.hiwaxu.StartsWith(dttmlo.bbcvlm("",58162))&&source.atnmql.hiwaxu.Length>dttmln.egwpxv(0)){
level.saydik(source.atnmql.wunndo);
level.saydik(source.atnmql.hiwaxu.Substring(dttmln.egwpxv(0),dttmln.egwpxv(2)));}
else if(source.atnmql!=null&&source.atnmql.wunndo!=null){
level.saydik(source.atnmql.wunndo);}
else{
level.saydik(new dttkkf(dttmln.egwpxv(22),dttmln.agap(51),dttmln.egwpxv(0),new dttkbp(dttmln.egwpxv(0),dttmln.egwpxv(0),dttmln.egwpxv(0))));}
// Every converted item is added, whatever its type.
children.Add(item);}}
catch(dttked){}}}
public void tubjbn(System.IO.Stream stream){
byte[] bytes;
int count=-1;
stream.Write(dttkhu.pelrmz,dttmln.egwpxv(0),dttkhu.pelrmz.Length);
stream.Write(typeBytes,dttmln.egwpxv(0),typeBytes.Length);
stream.Write(headerBytes,dttmln.egwpxv(0),headerBytes.Length);
bytes=yslbbf(pelrnd.aezz());
stream.Write(bytes,dttmln.egwpxv(0),bytes.Length);
// Mode 1 writes its own marker and a fixed count; mode 0 writes no marker but still writes every
// level, as mode 2 does.
switch(levelMode){
case 0:
count=levels.Count;
break;
case 1:
stream.Write(singleLevelBytes,dttmln.egwpxv(0),singleLevelBytes.Length);
bytes=yslbbf(dttmln.egwpxv(2));
stream.Write(bytes,dttmln.egwpxv(0),bytes.Length);
count=dttmln.egwpxv(2);
break;
case 2:
stream.Write(allLevelsBytes,dttmln.egwpxv(0),allLevelsBytes.Length);
count=levels.Count;
break;}
// pelrnd.uerovo is called between blocks and again after each level.
pelrnd.uerovo(stream);
for(int i=dttmln.egwpxv(0);i<count;i+=dttmln.egwpxv(2)){
((dttkix)levels[i]).tubjbn(stream);
pelrnd.uerovo(stream);}
stream.Write(pelrra,dttmln.egwpxv(0),pelrra.Length);
bytes=yslbbf(startValue);
stream.Write(bytes,dttmln.egwpxv(0),bytes.Length);
stream.Write(dttkhu.pelrna,dttmln.egwpxv(0),dttkhu.pelrna.Length);
pelrnd.uerovo(stream);
// The first nested dttkit child is written and ends the method; a dttkiw child ends it only when
// csvuxr(stream) returns true.
for(int i=dttmln.egwpxv(0);i<children.Count;i+=dttmln.egwpxv(2)){
dttkhu child=(dttkhu)children[i];
if(child is dttkit){
((dttkit)child).tubjbn(stream);
return;}
if(child is dttkiw&&((dttkiw)child).csvuxr(stream))return;}}
public override void yslbbf(System.IO.Stream stream){
int itemIndex=dttmln.egwpxv(0);
// When pelrne is false the output is opened with pelrmz here and closed with pelrna and pelrrt at
// the end.
if(!pelrne)stream.Write(dttkhu.pelrmz,dttmln.egwpxv(0),dttkhu.pelrmz.Length);
for(int i=dttmln.egwpxv(0);i<children.Count;i+=dttmln.egwpxv(2)){
dttkhu child=(dttkhu)children[i];
if(child is dttkiw){
// The index grows before it is passed on, so the first item gets egwpxv(0)+egwpxv(2), not the
// start value.
itemIndex+=dttmln.egwpxv(2);
dttkiw item=(dttkiw)child;
dttkix level=item.afbd();
// When the item's level reports saydim() as 0, kssvvs() runs over the whole subtree before this
// item is written.
if(level.saydim()==0)kssvvs();
// Only the child at position 0 writes the level's data and this node's reference.
if(i==0){
level.saydim(stream);
kssvvr(stream);}
kssvvr(stream,itemIndex,level);
item.yslbbf(stream);
// The separator is left out only when all three hold: i is not below Count-egwpxv(2), pelrne is
// true, and level.saydis() does not exceed egwpxv(0).
if(i<children.Count-dttmln.egwpxv(2)||!pelrne||level.saydis()>dttmln.egwpxv(0))stream.Write(dttkiv.pelrrz,dttmln.egwpxv(0),dttkiv.pelrrz.Length);
pelrnd.uerovo(stream);}
else if(child is dttkit){
((dttkit)child).yslbbf(stream);
// After a nested node, this node's reference is written again.
kssvvr(stream);
pelrnd.uerovo(stream);}}
if(pelrne)return;
stream.Write(dttkhu.pelrna,dttmln.egwpxv(0),dttkhu.pelrna.Length);
stream.Write(dttkiu.pelrrt,dttmln.egwpxv(0),dttkiu.pelrrt.Length);}
/// <summary>
/// Writes one item's prefix: fixed markers, pelrrv only when pelrne is set, a number from afbm or
/// afbj depending on whether the style is 274, the level's data, then either uerovn with afbh or
/// the item index.
/// </summary>
protected void kssvvr(System.IO.Stream stream,int itemIndex,dttkix level){
byte[] bytes;
stream.Write(dttkhu.pelrmz,dttmln.egwpxv(0),dttkhu.pelrmz.Length);
stream.Write(pelrrj,dttmln.egwpxv(0),pelrrj.Length);
stream.Write(dttkiu.pelrrt,dttmln.egwpxv(0),dttkiu.pelrrt.Length);
if(pelrne)stream.Write(dttkiu.pelrrv,dttmln.egwpxv(0),dttkiu.pelrrv.Length);
stream.Write(dttkkh.pelrvh,dttmln.egwpxv(0),dttkkh.pelrvh.Length);
if(level.saydis()==dttmln.egwpxv(274))bytes=yslbbf(level.afbm().dnxquk());
else bytes=yslbbf(level.afbj().dnxquk());
stream.Write(bytes,dttmln.egwpxv(0),bytes.Length);
level.saydil(stream);
stream.Write(dttkhu.pelrnb,dttmln.egwpxv(0),dttkhu.pelrnb.Length);
if(level.saydis()==dttmln.egwpxv(274)){
pelrnd.uerovn(stream,level.afbh(),dttmln.egwpxv(2)!=0,dttmln.egwpxv(0)!=0);}
else{
// Offsets 0 to 4 give a plain integer, two dttjxb forms and two dttjxc forms; any other offset
// writes no index, yet pelrrk still follows.
switch(level.saydis()-dttmln.egwpxv(2)){
case 0:
bytes=yslbbf(itemIndex);
stream.Write(bytes,dttmln.egwpxv(0),bytes.Length);
break;
case 1:
bytes=dttjxy.dbrtki(dttjxb.xtdgcr(itemIndex));
stream.Write(bytes,dttmln.egwpxv(0),bytes.Length);
break;
case 2:
bytes=dttjxy.dbrtki(dttjxb.xtdgcq(itemIndex));
stream.Write(bytes,dttmln.egwpxv(0),bytes.Length);
break;
case 3:
bytes=dttjxy.dbrtki(dttjxc.xgsuvn(itemIndex));
stream.Write(bytes,dttmln.egwpxv(0),bytes.Length);
break;
case 4:
bytes=dttjxy.dbrtki(dttjxc.xgsuvm(itemIndex));
stream.Write(bytes,dttmln.egwpxv(0),bytes.Length);
break;}
stream.Write(pelrrk,dttmln.egwpxv(0),pelrrk.Length);}
stream.Write(pelrrl,dttmln.egwpxv(0),pelrrl.Length);
stream.Write(dttkhu.pelrna,dttmln.egwpxv(0),dttkhu.pelrna.Length);}
protected void kssvvr(System.IO.Stream stream){
stream.Write(pelrqy,dttmln.egwpxv(0),pelrqy.Length);
byte[] bytes=yslbbf(objectNumber);
stream.Write(bytes,dttmln.egwpxv(0),bytes.Length);}
/// <summary>
/// Replaces any existing list; the inclusive bound adds one more level than a strict bound would,
/// and each level receives its loop value through saydiu.
/// </summary>
protected void kssvvr(){
levels=new System.Collections.ArrayList();
for(int i=dttmln.egwpxv(0);i<=dttmln.egwpxv(8);i+=dttmln.egwpxv(2)){
dttkix level=new dttkix(pelrnd);
level.saydis(dttmln.egwpxv(2));
level.saydio(dttmln.egwpxv(0));
level.saydip(dttmln.egwpxv(0));
level.saydiu(i);
level.saydik(dttmln.egwpxv(2)!=0);
level.afbg();
levels.Add(level);}}
public int afay(){return objectNumber;}
public void kssvvr(int number){objectNumber=number;}
/// <summary>
/// Passes the flag to every child and every level.
/// </summary>
public override void yslbbh(bool value){
base.yslbbh(value);
for(int i=dttmln.egwpxv(0);i<children.Count;i+=dttmln.egwpxv(2))((dttkhk)children[i]).yslbbh(value);
for(int i=dttmln.egwpxv(0);i<levels.Count;i+=dttmln.egwpxv(2))((dttkix)levels[i]).yslbbh(value);}
/// <summary>
/// Unlike yslbbh, this passes the flag to the children only, not to the levels.
/// </summary>
public override void yslbbi(bool value){
base.yslbbi(value);
for(int i=dttmln.egwpxv(0);i<children.Count;i+=dttmln.egwpxv(2))((dttkhk)children[i]).yslbbi(value);}
/// <summary>
/// Recurses through nested nodes and calls csvuxr() on each dttkiw item.
/// </summary>
protected internal void kssvvs(){
for(int i=dttmln.egwpxv(0);i<children.Count;i+=dttmln.egwpxv(2)){
if(children[i] is dttkit)((dttkit)children[i]).kssvvs();
else if(children[i] is dttkiw)((dttkiw)children[i]).csvuxr();}}
public void kssvvs(int value){startValue=value;}
public int afbc(){return startValue;}
public int kssvvt(){return levelMode;}
/// <summary>
/// Only 0, egwpxv(2) and egwpxv(5) are accepted; any other value throws ArgumentException and
/// leaves levelMode unchanged.
/// </summary>
public void kssvvt(int mode){
if(mode==0||mode==dttmln.egwpxv(2)||mode==dttmln.egwpxv(5)){
levelMode=mode;
return;}
throw new System.ArgumentException(dttmlo.bbcvlm("",58152));}
public dttkit afaz(){return parent;}
public void kssvvr(dttkit value){parent=value;}
public string afba(){return text;}
public void kssvvr(string value){text=value;}
/// <summary>
/// There is no bounds check, so an index outside the list throws ArgumentOutOfRangeException from
/// ArrayList.
/// </summary>
public dttkix afbb(int index){
if(levels!=null)return (dttkix)levels[index];
return null;}
}
}
