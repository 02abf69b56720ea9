/*
 * Stream writer built on jydaus that emits four-character tags one byte per character. It also
 * maps integer codes to fixed constants through a switch.
 */
using System.IO;
using PdfSharpCore;
namespace IronPdf.Extensions
{
    internal class FontWriter : jydaus
{
public FontWriter(Stream srw) : base(srw)
{
}
public void WriteTag(string srx)
{
// Each character is cast to a byte, keeping only its low eight bits; a string shorter than four
// characters throws IndexOutOfRangeException.
ejnapd((byte)srx[jydelg.pobmof(0)]);
ejnapd((byte)srx[jydelg.pobmof(1)]);
ejnapd((byte)srx[jydelg.pobmof(2)]);
ejnapd((byte)srx[jydelg.pobmof(3)]);
}
internal static int ResolveConstant(int sry)
{
int a=sry;
// The switch key is the argument minus a fixed offset; any key without a case returns the default
// constant.
switch(a-unchecked(195462800-195462694))
{
case 9:return unchecked(-(~-(-715503177)-
-715503292>>1));
case 8:return unchecked((-739531981^237340463)-
-573692852);


case 10:return(unchecked(~(323061100<<1)+-36683420)^
682805683)>>3;
case 0:return(~unchecked(-645808224+670888345)^
25081670)>>6;


case 11:return unchecked(-(~685997571- -466961278))^
-219036315;
case 3:return unchecked(-235854379- -235854361);
case 4:return unchecked((-(622600946)^-703856627)-
217046295);
case 12:return 218874758^-218874780;
case 1:return-56>>3<<2;
case 20:return unchecked(-(86966341)+86966309);
case 23:return~unchecked(-(-565344138)-
109907774)^455436467;
case 14:return unchecked(~(~-1011554264+
-429217677)+582336574);
case 19:return unchecked(-~(-460412928- -460412682));
default:return~127>>7;
}
}
}
}
