/*
 * Decodes an LZW-coded byte array into a caller-supplied buffer, then, when the predictor matches,
 * undoes per-row differencing of samples. Decode resets the read state and the string table, then
 * pulls codes from ndvnkq() until the end code or a full buffer. Each code either resets the
 * table, writes a known entry, or writes the previous entry extended by its own first byte and
 * adds it.
 */
using System;
namespace IronPdf.Extensions{internal partial class LzwDecoder{private readonly int[] bitMasks;
private int bitBuffer;
private byte[] data;private int outputPosition;private int rowCount;
private int dataPosition;private int bitCount;private readonly int predictor;private readonly int samplesPerPixel;private byte[][] stringTable;private int tableSize;private int codeLength;private byte[] output;private readonly int columns;

public void AddEntry(byte[] entry){
int index=tableSize;
// Throws rather than growing the table, so a stream that adds entries past the capacity set by
// InitializeTable fails here.
if(index>=stringTable.Length){throw new InvalidOperationException("LZW string table is full.");}
tableSize=index+pwweyq.fcnweh(1);stringTable[index]=entry;
// Code width changes only when tableSize hits one of these exact counts, so these checks must
// follow the increment.
if(tableSize==pwweyq.fcnweh(295)){codeLength=pwweyq.fcnweh(16);}
else if(tableSize==pwweyq.fcnweh(274)){codeLength=pwweyq.fcnweh(4);}
else if(tableSize==pwweyq.fcnweh(771)){codeLength=pwweyq.fcnweh(79);}
}

public byte[] Append(byte[] entry,byte value){
int length=entry.Length;
byte[] result=new byte[length+pwweyq.fcnweh(1)];
Array.Copy(entry,pwweyq.fcnweh(0),result,pwweyq.fcnweh(0),length);
result[length]=value;
return result;
}

public byte[] Decode(byte[] data,byte[] output,int rows){
int previousCode=0;
if(data[pwweyq.fcnweh(0)]==0&&data[pwweyq.fcnweh(1)]==pwweyq.fcnweh(1)){
throw new InvalidOperationException(pwweyr.bddbwd("",61937));}
InitializeTable();
this.data=data;
outputPosition=pwweyq.fcnweh(0);
previousCode=pwweyq.fcnweh(0);
this.output=output;
dataPosition=pwweyq.fcnweh(0);
bitBuffer=pwweyq.fcnweh(0);
bitCount=pwweyq.fcnweh(0);
rowCount=rows;
int code;byte[] entry;
while((code=ndvnkq())!=pwweyq.fcnweh(19)&&outputPosition<output.Length){
// A code equal to tableSize passes this check; it is handled by the final branch, where that entry
// is not yet in the table.
if(code<0||code>tableSize){throw new InvalidOperationException("Invalid LZW code.");}
if(code==pwweyq.fcnweh(18)){InitializeTable();code=ndvnkq();if(code==pwweyq.fcnweh(19)){break;}
if(code<0||code>=tableSize||stringTable[code]==null){throw new InvalidOperationException("Invalid LZW code.");}
WriteEntry(stringTable[code]);
previousCode=code;}else if(code<tableSize){
entry=stringTable[code];
WriteEntry(entry);
ndvnkq(stringTable[previousCode],entry[pwweyq.fcnweh(0)]);
previousCode=code;}else{entry=stringTable[previousCode];
// Example: previous entry {4,9} becomes {4,9,4}, which is written and then stored at slot
// tableSize.
entry=Append(entry,entry[pwweyq.fcnweh(0)]);
WriteEntry(entry);
AddEntry(entry);
previousCode=code;}}
if(predictor==pwweyq.fcnweh(5)){
for(int row=pwweyq.fcnweh(0);row<rows;row+=pwweyq.fcnweh(1)){
// Starts at the second pixel of the row; e.g. samplesPerPixel 3, columns 4, row 1 gives position
// 15, and the loop adjusts the 9 bytes from 15 to 23.
int position=samplesPerPixel*(row*columns+pwweyq.fcnweh(1));
for(int sample=samplesPerPixel;sample<columns*samplesPerPixel;sample+=pwweyq.fcnweh(1)){
// Each sample adds the already-restored sample one pixel to its left; in an unchecked context byte
// addition wraps, so 200 plus 100 stores 44.
output[position]+=output[position-samplesPerPixel];
position+=pwweyq.fcnweh(1);}}}
return output;}

public void InitializeTable(){
stringTable=new byte[pwweyq.fcnweh(176)][];
for(int i=pwweyq.fcnweh(0);i<pwweyq.fcnweh(18);i+=pwweyq.fcnweh(1)){
stringTable[i]=new byte[pwweyq.fcnweh(1)];
stringTable[i][pwweyq.fcnweh(0)]=(byte)i;}
codeLength=pwweyq.fcnweh(33);
tableSize=pwweyq.fcnweh(20);
}

public void WriteEntry(byte[] entry){
int available=output.Length-outputPosition;
int length=available;
// Copies only what fits: with 3 bytes of space left, a 5-byte entry is cut to 3, which fills
// output and ends Decode's loop.
if(entry.Length<length){length=entry.Length;}
Array.Copy(entry,pwweyq.fcnweh(0),output,outputPosition,length);outputPosition+=length;}}}
