/*
 * Typed wrappers for short, byte, int, long and double arrays, each passing its array and count
 * unchanged to a matching three-argument method.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class tmkwsf:IDisposable{
#region file-L1-4802 
public static void cckbot(short[]values,int count){
// Every wrapper fills the middle argument with tmless.cilcdv(0), evaluated again on each call.
cckbou(values,tmless.cilcdv(0),count);
}
public static void cckbov(byte[]data,int count){
cckbow(data,tmless.cilcdv(0),count);
}
public static void cckbox(int[]values,int count){
cckboz(values,tmless.cilcdv(0),count);
}
public static void cckboy(long[]values,int count){
cckbpa(values,tmless.cilcdv(0),count);
}
public static void cckbpb(double[]values,int count){
cckbpc(values,tmless.cilcdv(0),count);
}
#endregion
}
}
