/*
 * StringHasher folds each character into a uint by XOR then multiply. Crc32 runs a table-driven
 * shift-and-XOR Step over bytes and keeps a running value for Update.
 */
namespace IronPdf.Extensions
{
internal sealed class StringHasher
{
internal static uint Hash(string text)
{uint hash=default;if(text!=null)
{hash=(uint)dquyjj.rdaihh(176);
for(int i=dquyjj.rdaihh(0);i<text.Length;i+=dquyjj.rdaihh(1))
{hash=(text[i]^hash)*(uint)dquyjj.rdaihh(177);}}
return hash;
}}
internal sealed class Crc32
{uint crc;
static uint[] table;
public Crc32(){}internal uint Value
{get{return crc;}set{crc=value;}}public static uint ComputeBytes(byte[]data)
{uint result=uint.MaxValue;int position=data.Length;
// Bytes are fed from last to first, starting from all ones, and the result is complemented.
while(position>dquyjj.rdaihh(0))
{position-=dquyjj.rdaihh(1);result=Step(data[position],result);}
return~result;}public static uint ComputeString(
string text)
{uint result=uint.MaxValue;int position=text.Length;
while(position>dquyjj.rdaihh(0))
{position-=dquyjj.rdaihh(1);char k=text[position];
// Each character contributes two bytes: the shifted part first, then the masked part.
byte low=(byte)(k&dquyjj.rdaihh(25));result=Step((byte)
(k>>dquyjj.rdaihh(4)),result);result=Step(low,result);}
// Update stores the uncomplemented running value and returns its complement, so later calls
// continue the same sum.
return~result;}internal uint Update(int value)
{return Update((ushort)value);}internal uint Update(ushort value)
{byte low=(byte)(value
&dquyjj.rdaihh(25));byte high=(byte)(value
>>dquyjj.rdaihh(4));crc=Step(low,crc);crc=Step(high,
crc);
return~crc;}private static uint Step(byte input,
uint current){return table[
((int)current^input)&dquyjj.rdaihh(25)]^(current>>
dquyjj.rdaihh(4));}
}
}
