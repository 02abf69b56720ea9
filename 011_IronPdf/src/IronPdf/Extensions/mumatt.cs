/*
 * Computes an Adler-32 style checksum over a byte range, continuing from a previous value that
 * packs two running sums into one long.
 */
namespace IronPdf.Extensions{
internal sealed class mumatt{
 private const int Modulus=65521;
 /// <summary>
 /// These match Adler-32's modulus, the largest prime below 65536, and its per-block byte limit.
 /// </summary>
 private const int MaxBlockLength=5552;
 internal long awfjbl(long adler,byte[]buffer,int offset,int count)
{if(buffer==null)return mumfwq.eyypbk(1);
long sum1=adler&mumfwq.eyypbk(218);
long sum2=adler>>mumfwq.eyypbk(37)&mumfwq.eyypbk(218);
while(count>mumfwq.eyypbk(0)){
int blockLength=count<mumfwq.eyypbk(2229)?count:mumfwq.eyypbk(2229);
count-=blockLength;
for(;blockLength>=mumfwq.eyypbk(37);blockLength-=mumfwq.eyypbk(37)){
for(int step=0;step<mumfwq.eyypbk(37);step++){
sum1+=buffer[offset++]&mumfwq.eyypbk(28);
sum2+=sum1;
}
}
if(blockLength!=0){
do{
sum1+=buffer[offset++]&mumfwq.eyypbk(28);
sum2+=sum1;
}while((blockLength=blockLength-mumfwq.eyypbk(1))!=0);
}
// Reducing after each block keeps both sums bounded.
sum1%=mumfwq.eyypbk(2230);
sum2%=mumfwq.eyypbk(2230);
}
return sum2<<mumfwq.eyypbk(37)|sum1;
}}
}
