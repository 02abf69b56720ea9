/*
 * Loads a whole font stream into a byte array, then reads bytes and 16- or 32-bit values at
 * offsets relative to a settable position. Reads at or beyond the end yield zero instead of
 * throwing.
 */
using System;
using System.IO;
using PdfSharpCore;
namespace IronPdf.Extensions
{
    internal class FontDataBuffer
{
private int position;
private readonly byte[] data;
private readonly int length;
private readonly Stream stream;
internal FontDataBuffer(Stream ssd)
{
stream=ssd;
// The stream is rewound so the full read below starts at its beginning.
stream.Position=jydelg.pobmof(0);
// Streams over the size limit are rejected before any buffer is allocated.
if(stream.Length>jydelg.pobmof(296))
throw new ArgumentException(jydelf.pobmof(394807),
jydelf.pobmof(394754));
length=(int)stream.Length;
data=new byte[length];
stream.Read(data,jydelg.pobmof(0),
length);
}
private static void CopyStream(Stream a,Stream b)
{
var c=new byte[jydelg.pobmof(219)];
int d;
while((d=a.Read(c,jydelg.pobmof(0),
c.Length))>jydelg.pobmof(0))b.Write(c,jydelg.pobmof(0),d);
}
internal byte PeekByte(int a)
{
// With position 10, offset 5 and length 15, the index equals length, so 0 is returned.
if(position+a>=length)return(byte)jydelg.pobmof(0);
else return data[position+a];
}
internal uint PeekUInt32(int a,bool b)
{
// b picks which 16-bit part, at a or at a+2, is scaled by the multiplier before the two are added.
if(!b)
return(uint)(PeekUInt16(a,jydelg.pobmof(0)!=0)+
PeekUInt16(a+jydelg.pobmof(2),jydelg.pobmof(0)!=
0)*jydelg.pobmof(219));

return(uint)(PeekUInt16(a,jydelg.pobmof(1)!=0)*
jydelg.pobmof(219)+PeekUInt16(a+jydelg.pobmof(2),
jydelg.pobmof(1)!=0));
}
internal ushort PeekUInt16(int a,bool b)
{
// b picks whether the byte at a or at a+1 is the one scaled by the multiplier.
return(ushort)(b?this.PeekByte(a)*
jydelg.pobmof(16)+this.PeekByte(a+jydelg.pobmof(1)):
this.PeekByte(a)+this.PeekByte(a+jydelg.pobmof(1))*
jydelg.pobmof(16));
}
internal int Position
{
get
{
return position;
}
set
{
position=value;
}
}
public void ResetPosition()
{
position=jydelg.pobmof(0);
}
public byte[] Data
{
get
{
return data;
}
}
public int Length
{
get
{
return length;
}
}
public Stream Stream
{
get
{
return stream;
}
}
}
}
