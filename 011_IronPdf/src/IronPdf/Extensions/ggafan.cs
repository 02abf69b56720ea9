/*
 * Holds a style code, a variant code, a size and a color, and writes them to a stream as a fixed
 * sequence of byte tables and encoded values. The two constructors either copy these settings from
 * another instance or derive the size from a scale factor, and the static constructor fills every
 * byte table once before the type is used. ywacxk picks a prefix table from mode and variant, then
 * appends the style bytes chosen by GetStyleBytes, a separator, the encoded size, another
 * separator, the encoded color and finally qinxdg's own output.
 */
namespace IronPdf.Extensions{
internal class ggafan:ggafab{
protected internal const int qinxeg=8;
protected internal const int qinxeh=15;
protected internal const int qinxei=2;
protected internal const int qinxej=32;
protected internal const int qinxek=1;
protected internal const int qinxel=0;
protected internal const int qinxem=4;
protected internal const int qinxen=1;
protected internal const int qinxeo=2;
protected internal const int qinxep=16;
public const int qinxeq=5;
public const int qinxer=8;
public const int qinxes=9;
public const int qinxet=4;
public const int qinxeu=7;
public const int qinxev=2;
public const int qinxew=21;
public const int qinxex=23;
public const int qinxey=24;
public const int qinxez=6;
public const int qinxfa=0;
public const int qinxfb=3;
public const int qinxfc=1;
public const int qinxfd=22;
public const int qinxfe=11;
public const int qinxff=17;
public const int qinxfg=14;
public const int qinxfh=12;
public const int qinxfi=18;
public const int qinxfj=15;
public const int qinxfk=13;
public const int qinxfl=19;
public const int qinxfm=16;
public const int qinxfn=10;
public const int qinxfo=20;
/// <summary>
/// Byte tables used as output fragments; they are assigned only in the static constructor and are
/// picked by mode, variant and style in ywacxk and GetStyleBytes, with qinxgo and qinxfp used as
/// separators by both modes.
/// </summary>
protected internal static readonly byte[]qinxfp;
protected internal static readonly byte[]qinxfq;
protected internal static readonly byte[]qinxfr;
protected internal static readonly byte[]qinxfs;
protected internal static readonly byte[]qinxft;
protected internal static readonly byte[]qinxfu;
protected internal static readonly byte[]qinxfv;
protected internal static readonly byte[]qinxfw;
protected internal static readonly byte[]qinxfx;
protected internal static readonly byte[]qinxfy;
protected internal static readonly byte[]qinxfz;
protected internal static readonly byte[]qinxga;
protected internal static readonly byte[]qinxgb;
protected internal static readonly byte[]qinxgc;
protected internal static readonly byte[]qinxgd;
protected internal static readonly byte[]qinxge;
protected internal static readonly byte[]qinxgf;
protected internal static readonly byte[]qinxgg;
protected internal static readonly byte[]qinxgh;
protected internal static readonly byte[]qinxgi;
protected internal static readonly byte[]qinxgj;
protected internal static readonly byte[]qinxgk;
protected internal static readonly byte[]qinxgl;
protected internal static readonly byte[]qinxgm;
protected internal static readonly byte[]qinxgn;
protected internal static readonly byte[]qinxgo;
protected internal static readonly byte[]qinxgp;
protected internal static readonly byte[]qinxgq;
protected internal static readonly byte[]qinxgr;
protected internal static readonly byte[]qinxgs;
protected internal static readonly byte[]qinxgt;
protected internal static readonly byte[]qinxgu;
protected internal static readonly byte[]qinxgv;
protected internal static readonly byte[]qinxgw;
protected internal static readonly byte[]qinxgx;
protected internal static readonly byte[]qinxgy;
/// <summary>
/// Instance settings: variant and mode choose the prefix table, style picks the style bytes, and
/// size and color are encoded after them.
/// </summary>
private readonly ggafas color;
private readonly int variant;
private readonly int style;
private readonly int size=ggakdd.aibjvo(39);
private readonly int mode=ggakdd.aibjvo(1);
/// <summary>
/// Copy constructor: takes style, size, variant and color from source through its accessors but
/// mode from the argument, so the same settings can be written under the other prefix table; the
/// color gets a new ggafas around qinxdg.
/// </summary>
protected internal ggafan(ggafct owner,int mode,ggafan source):base(owner){
this.mode=mode;
style=source.hcjdsx();
size=source.hcjdsz();
variant=source.avhc();
color=new ggafas(qinxdg,source.avhb());
}
protected internal ggafan(ggafct owner,int mode,int variant,int style,float scale,ggaexb color):base(owner){
this.mode=mode;
this.variant=variant;
// The scale is multiplied by ayer(91) and capped at ayer(92); the int cast truncates toward zero,
// so a non-negative product below 1 gives size 0 unless the cap is smaller.
size=(int)System.Math.Min(scale*ggakdd.ayer(91),ggakdd.ayer(92));
this.style=style;
// A zero size also resets style, and ywacxk writes nothing when either is zero.
if(size==0){
this.style=ggakdd.aibjvo(0);
}
// This tests the color parameter, which shadows the field; a null argument is replaced by a ggaexb
// built from three aibjvo(0) components, so the color field is assigned on both paths.
if(color==null){
this.color=new ggafas(qinxdg,new ggaexb(ggakdd.aibjvo(0),ggakdd.aibjvo(0),ggakdd.aibjvo(0)));
return;
}
this.color=new ggafas(qinxdg,color);
}
/// <summary>
/// Maps style to one of the static tables: 1 to 24 each have their own case, 0 yields a new array
/// sized by aibjvo(0), and any other value falls back to the table used for 1.
/// </summary>
private byte[]GetStyleBytes(){
switch(style){
case 0:
return new byte[ggakdd.aibjvo(0)];
case 1:
return qinxgb;
case 2:
return qinxfv;
case 3:
return qinxga;
case 4:
return qinxft;
case 5:
return qinxfq;
case 6:
return qinxfz;
case 7:
return qinxfu;
case 8:
return qinxfr;
case 9:
return qinxfs;
case 10:
return qinxgm;
case 11:
return qinxgd;
case 12:
return qinxgg;
case 13:
return qinxgj;
case 14:
return qinxgf;
case 15:
return qinxgi;
case 16:
return qinxgl;
case 17:
return qinxge;
case 18:
return qinxgh;
case 19:
return qinxgk;
case 20:
return qinxgn;
case 21:
return qinxfw;
case 22:
return qinxgc;
case 23:
return qinxfx;
case 24:
return qinxfy;
default:
return qinxgb;
}
}
/// <summary>
/// Accessors the copy constructor uses to read another instance; hcjdsy is not read there because
/// mode comes from the argument.
/// </summary>
protected ggafas avhb()=>color;
protected int avhc()=>variant;
protected int hcjdsx()=>style;
protected int hcjdsy()=>mode;
protected int hcjdsz()=>size;
/// <summary>
/// Every return below happens before the first write, so a call emits either the whole sequence or
/// nothing at all.
/// </summary>
public override void ywacxk(System.IO.Stream output){
byte[]bytes;
int code;
if(style==0||variant==0||size==0){
return;
}
// In mode aibjvo(1), variants up to aibjvo(4) pick a prefix by their offset from aibjvo(1), with
// offset 2 writing nothing; variants aibjvo(35) and aibjvo(36) have their own prefixes, so for
// example variant aibjvo(36) writes qinxgu and then continues with the shared tail.
if(mode==ggakdd.aibjvo(1)){
code=variant;
if(code<=ggakdd.aibjvo(4)){
switch(code-ggakdd.aibjvo(1)){
case 0:
output.Write(qinxgv,ggakdd.aibjvo(0),qinxgv.Length);
break;
case 1:
output.Write(qinxgx,ggakdd.aibjvo(0),qinxgx.Length);
break;
case 2:
return;
case 3:
output.Write(qinxgw,ggakdd.aibjvo(0),qinxgw.Length);
break;
default:
if(code!=ggakdd.aibjvo(4)){
return;
}
output.Write(qinxgt,ggakdd.aibjvo(0),qinxgt.Length);
break;
}
}else if(code==ggakdd.aibjvo(35)){
output.Write(qinxgy,ggakdd.aibjvo(0),qinxgy.Length);
}else if(code==ggakdd.aibjvo(36)){
output.Write(qinxgu,ggakdd.aibjvo(0),qinxgu.Length);
}else{
return;
}
// Shared tail: style bytes, qinxgo, encoded size, qinxfp, the color value from nuwcoe encoded by
// qesavc, then qinxdg writes itself; the mode aibjvo(2) path repeats the same order.
bytes=GetStyleBytes();
output.Write(bytes,ggakdd.aibjvo(0),bytes.Length);
output.Write(qinxgo,ggakdd.aibjvo(0),qinxgo.Length);
bytes=qesavc(size);
output.Write(bytes,ggakdd.aibjvo(0),bytes.Length);
output.Write(qinxfp,ggakdd.aibjvo(0),qinxfp.Length);
bytes=qesavc(color.nuwcoe());
output.Write(bytes,ggakdd.aibjvo(0),bytes.Length);
qinxdg.rouoqv(output);
return;
}
// Any mode other than these two writes nothing.
if(mode!=ggakdd.aibjvo(2)){
return;
}
code=variant;
// Mode aibjvo(2) uses a second set of prefix tables with the same offsets, but without the upper
// bound check and without the aibjvo(35) and aibjvo(36) cases; other variants write nothing.
switch(code-ggakdd.aibjvo(1)){
case 0:
output.Write(qinxgq,ggakdd.aibjvo(0),qinxgq.Length);
break;
case 1:
output.Write(qinxgs,ggakdd.aibjvo(0),qinxgs.Length);
break;
case 2:
return;
case 3:
output.Write(qinxgr,ggakdd.aibjvo(0),qinxgr.Length);
break;
default:
if(code!=ggakdd.aibjvo(4)){
return;
}
output.Write(qinxgp,ggakdd.aibjvo(0),qinxgp.Length);
break;
}
bytes=GetStyleBytes();
output.Write(bytes,ggakdd.aibjvo(0),bytes.Length);
output.Write(qinxgo,ggakdd.aibjvo(0),qinxgo.Length);
bytes=qesavc(size);
output.Write(bytes,ggakdd.aibjvo(0),bytes.Length);
output.Write(qinxfp,ggakdd.aibjvo(0),qinxfp.Length);
bytes=qesavc(color.nuwcoe());
output.Write(bytes,ggakdd.aibjvo(0),bytes.Length);
qinxdg.rouoqv(output);
}
/// <summary>
/// Runs once before the type is first used and fills every byte table from ggaexi.avfh, so the
/// constructors and ywacxk can rely on the tables being assigned.
/// </summary>
static ggafan(){
qinxfp=ggaexi.avfh(ggakdc.aibjvo(221478));
qinxfy=ggaexi.avfh(ggakdc.aibjvo(221502));
qinxfz=ggaexi.avfh(ggakdc.aibjvo(221453));
qinxfu=ggaexi.avfh(ggakdc.aibjvo(221447));
qinxfv=ggaexi.avfh(ggakdc.aibjvo(221471));
qinxgm=ggaexi.avfh(ggakdc.aibjvo(221463));
qinxgn=ggaexi.avfh(ggakdc.aibjvo(221675));
qinxfs=ggaexi.avfh(ggakdc.aibjvo(221693));
qinxft=ggaexi.avfh(ggakdc.aibjvo(221681));
qinxga=ggaexi.avfh(ggakdc.aibjvo(221640));
qinxgb=ggaexi.avfh(ggakdc.aibjvo(221632));
qinxfq=ggaexi.avfh(ggakdc.aibjvo(221657));
qinxfr=ggaexi.avfh(ggakdc.aibjvo(221651));
qinxgu=ggaexi.avfh(ggakdc.aibjvo(221604));
qinxgv=ggaexi.avfh(ggakdc.aibjvo(221631));
qinxge=ggaexi.avfh(ggakdc.aibjvo(221622));
qinxgf=ggaexi.avfh(ggakdc.aibjvo(221578));
qinxfw=ggaexi.avfh(ggakdc.aibjvo(221598));
qinxfx=ggaexi.avfh(ggakdc.aibjvo(221586));
qinxgo=ggaexi.avfh(ggakdc.aibjvo(221798));
qinxgp=ggaexi.avfh(ggakdc.aibjvo(221823));
qinxgc=ggaexi.avfh(ggakdc.aibjvo(221814));
qinxgd=ggaexi.avfh(ggakdc.aibjvo(221766));
qinxgi=ggaexi.avfh(ggakdc.aibjvo(221786));
qinxgj=ggaexi.avfh(ggakdc.aibjvo(221742));
qinxgk=ggaexi.avfh(ggakdc.aibjvo(221756));
qinxgl=ggaexi.avfh(ggakdc.aibjvo(221746));
qinxgg=ggaexi.avfh(ggakdc.aibjvo(221696));
qinxgh=ggaexi.avfh(ggakdc.aibjvo(221716));
qinxgs=ggaexi.avfh(ggakdc.aibjvo(221928));
qinxgt=ggaexi.avfh(ggakdc.aibjvo(221923));
qinxgw=ggaexi.avfh(ggakdc.aibjvo(221946));
qinxgx=ggaexi.avfh(ggakdc.aibjvo(221901));
qinxgq=ggaexi.avfh(ggakdc.aibjvo(221892));
qinxgr=ggaexi.avfh(ggakdc.aibjvo(221919));
qinxgy=ggaexi.avfh(ggakdc.aibjvo(221910));
}
}
}
