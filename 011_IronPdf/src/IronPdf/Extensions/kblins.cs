namespace IronPdf.Extensions{
internal class kblins : kblihl{protected char wgcavy(int index,char[]chars,kblipd[]mappers){
// With no mappers, the character at index is returned unchanged.
if(mappers==null){return chars[index];}
// Math.Min caps the mapper index, so any index past that cap reuses one mapper.
return(char)mappers[System.Math.Min(index,mappers.Length-kbljmm.ohbdnm(1))].yts((int)chars[index]);
}
public kblins(){}
/// <summary>
/// One shared instance, typed as the base class.
/// </summary>
public static readonly kblihl jaldjf=new kblins();

}
}
