/*
 * Holds brush settings filled by Read in a fixed order: Style, then Color, then Hatch. Style and
 * Hatch come from nfolpn, and Color comes from four bytes. Color starts as pwwdso.qaibgl, and the
 * private setters mean only this class changes the values. The constructor sets the inherited
 * dyakes.
 */
namespace IronPdf.Extensions{internal class MetaBrush:pwwehr{public const int BrushDibPattern=5;public const int BrushHatched=2;public const int BrushNull=1;
public const int BrushPattern=3;public const int BrushSolid=0;
public const int HatchBackwardDiagonal=3;public const int HatchCross=4;
public const int HatchDiagonalCross=5;public const int HatchForwardDiagonal=2;
public const int HatchHorizontal=0;public const int HatchVertical=1;
private int hatch;private int style;private pwwdso color=pwwdso.qaibgl;
public MetaBrush(){dyakes=pwweyq.fcnweh(5);}
public void Read(MetaFileReader reader){Style=reader.nfolpn();
Color=reader.ReadColor();
Hatch=reader.nfolpn();}public pwwdso Color{get{return color;}
private set{color=value;}}public int Hatch{get{return 
hatch;}private set{hatch=value;}}public int Style{get{return style;}private set{
style=value;}}}}
