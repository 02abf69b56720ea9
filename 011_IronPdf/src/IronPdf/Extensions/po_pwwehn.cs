/*
 * Reads values in sequence from a wrapped stream while Position counts the bytes consumed by
 * ReadByte and Skip. ReadColor consumes four bytes, keeping three as red, green and blue and
 * discarding the fourth.
 */
using System.IO;
namespace IronPdf.Extensions{internal partial class MetaFileReader{private readonly Stream stream; 
private int position;public MetaFileReader(Stream stream){
this.stream=stream;}public int ReadByte(){
Position=Position+pwweyq.fcnweh(1);
return stream.ReadByte()&pwweyq.fcnweh(27);}
public pwwdso ReadColor(){int red=ReadByte();
int green=ReadByte();int blue=ReadByte();ReadByte();return new pwwdso(red,green,blue);}public int ReadShort(){int
value=nfolpn();
if(value>pwweyq.fcnweh(199)){value-=pwweyq.fcnweh(219);}
return value;}public void Skip(int count){
Position+=count;pwwduk.cqdeiu(stream,count);}public int Position{get{return position;}private set{
position=value;}}}}
