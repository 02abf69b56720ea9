/*
 * Offers one static property per named color, each building a ColorBrush from the matching
 * KnownColorName member and a flag. Every getter is expression-bodied, so nothing is cached: each
 * read runs the ColorBrush constructor again and hands back a freshly built brush. The flag is the
 * same expression in every property, ConstantPool.GetInt32(1) compared with zero, and it is
 * evaluated anew on each access rather than once for the class.
 */
namespace IronPdf.Extensions;

/// <summary>
/// Holds no fields and no static constructor, and every member is a get-only property, so there is
/// no initialization order to respect before reading any of them.
/// </summary>
static class StandardBrushes
{
	/// <summary>
	/// Transparent comes first. The remaining properties run in alphabetical order from AliceBlue
	/// to YellowGreen, so a new color belongs in its alphabetical place after Transparent.
	/// </summary>
	public static ColorBrush Transparent => new ColorBrush (KnownColorName.Transparent, ConstantPool.GetInt32 (1) != 0);

	/// <summary>
	/// The second argument is read through ConstantPool on every access. Any difference in what
	/// GetInt32(1) returns therefore affects all brushes alike, and a new color should copy this
	/// exact expression to behave like the others.
	/// </summary>
	public static ColorBrush AliceBlue => new ColorBrush (KnownColorName.AliceBlue, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush AntiqueWhite => new ColorBrush (KnownColorName.AntiqueWhite, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Aqua => new ColorBrush (KnownColorName.Aqua, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Aquamarine => new ColorBrush (KnownColorName.Aquamarine, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Azure => new ColorBrush (KnownColorName.Azure, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Beige => new ColorBrush (KnownColorName.Beige, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Bisque => new ColorBrush (KnownColorName.Bisque, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Black => new ColorBrush (KnownColorName.Black, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush BlanchedAlmond => new ColorBrush (KnownColorName.BlanchedAlmond, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Blue => new ColorBrush (KnownColorName.Blue, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush BlueViolet => new ColorBrush (KnownColorName.BlueViolet, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Brown => new ColorBrush (KnownColorName.Brown, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush BurlyWood => new ColorBrush (KnownColorName.BurlyWood, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush CadetBlue => new ColorBrush (KnownColorName.CadetBlue, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Chartreuse => new ColorBrush (KnownColorName.Chartreuse, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Chocolate => new ColorBrush (KnownColorName.Chocolate, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Coral => new ColorBrush (KnownColorName.Coral, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush CornflowerBlue => new ColorBrush (KnownColorName.CornflowerBlue, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Cornsilk => new ColorBrush (KnownColorName.Cornsilk, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Crimson => new ColorBrush (KnownColorName.Crimson, ConstantPool.GetInt32 (1) != 0);

	/// <summary>
	/// Cyan passes KnownColorName.Cyan, a different enum member from the one Aqua passes. Nothing
	/// in this class ties the two properties together.
	/// </summary>
	public static ColorBrush Cyan => new ColorBrush (KnownColorName.Cyan, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DarkBlue => new ColorBrush (KnownColorName.DarkBlue, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DarkCyan => new ColorBrush (KnownColorName.DarkCyan, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DarkGoldenrod => new ColorBrush (KnownColorName.DarkGoldenrod, ConstantPool.GetInt32 (1) != 0);

	/// <summary>
	/// Only the "Gray" spelling appears here, as in DarkGray, Gray, LightGray, DimGray and the
	/// slate grays. Code that looks up a property by a "Grey" name finds none.
	/// </summary>
	public static ColorBrush DarkGray => new ColorBrush (KnownColorName.DarkGray, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DarkGreen => new ColorBrush (KnownColorName.DarkGreen, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DarkKhaki => new ColorBrush (KnownColorName.DarkKhaki, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DarkMagenta => new ColorBrush (KnownColorName.DarkMagenta, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DarkOliveGreen => new ColorBrush (KnownColorName.DarkOliveGreen, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DarkOrange => new ColorBrush (KnownColorName.DarkOrange, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DarkOrchid => new ColorBrush (KnownColorName.DarkOrchid, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DarkRed => new ColorBrush (KnownColorName.DarkRed, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DarkSalmon => new ColorBrush (KnownColorName.DarkSalmon, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DarkSeaGreen => new ColorBrush (KnownColorName.DarkSeaGreen, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DarkSlateBlue => new ColorBrush (KnownColorName.DarkSlateBlue, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DarkSlateGray => new ColorBrush (KnownColorName.DarkSlateGray, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DarkTurquoise => new ColorBrush (KnownColorName.DarkTurquoise, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DarkViolet => new ColorBrush (KnownColorName.DarkViolet, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DeepPink => new ColorBrush (KnownColorName.DeepPink, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DeepSkyBlue => new ColorBrush (KnownColorName.DeepSkyBlue, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DimGray => new ColorBrush (KnownColorName.DimGray, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush DodgerBlue => new ColorBrush (KnownColorName.DodgerBlue, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Firebrick => new ColorBrush (KnownColorName.Firebrick, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush FloralWhite => new ColorBrush (KnownColorName.FloralWhite, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush ForestGreen => new ColorBrush (KnownColorName.ForestGreen, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Fuchsia => new ColorBrush (KnownColorName.Fuchsia, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Gainsboro => new ColorBrush (KnownColorName.Gainsboro, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush GhostWhite => new ColorBrush (KnownColorName.GhostWhite, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Gold => new ColorBrush (KnownColorName.Gold, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Goldenrod => new ColorBrush (KnownColorName.Goldenrod, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Gray => new ColorBrush (KnownColorName.Gray, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Green => new ColorBrush (KnownColorName.Green, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush GreenYellow => new ColorBrush (KnownColorName.GreenYellow, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Honeydew => new ColorBrush (KnownColorName.Honeydew, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush HotPink => new ColorBrush (KnownColorName.HotPink, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush IndianRed => new ColorBrush (KnownColorName.IndianRed, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Indigo => new ColorBrush (KnownColorName.Indigo, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Ivory => new ColorBrush (KnownColorName.Ivory, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Khaki => new ColorBrush (KnownColorName.Khaki, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Lavender => new ColorBrush (KnownColorName.Lavender, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush LavenderBlush => new ColorBrush (KnownColorName.LavenderBlush, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush LawnGreen => new ColorBrush (KnownColorName.LawnGreen, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush LemonChiffon => new ColorBrush (KnownColorName.LemonChiffon, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush LightBlue => new ColorBrush (KnownColorName.LightBlue, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush LightCoral => new ColorBrush (KnownColorName.LightCoral, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush LightCyan => new ColorBrush (KnownColorName.LightCyan, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush LightGoldenrodYellow => new ColorBrush (KnownColorName.LightGoldenrodYellow, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush LightGray => new ColorBrush (KnownColorName.LightGray, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush LightGreen => new ColorBrush (KnownColorName.LightGreen, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush LightPink => new ColorBrush (KnownColorName.LightPink, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush LightSalmon => new ColorBrush (KnownColorName.LightSalmon, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush LightSeaGreen => new ColorBrush (KnownColorName.LightSeaGreen, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush LightSkyBlue => new ColorBrush (KnownColorName.LightSkyBlue, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush LightSlateGray => new ColorBrush (KnownColorName.LightSlateGray, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush LightSteelBlue => new ColorBrush (KnownColorName.LightSteelBlue, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush LightYellow => new ColorBrush (KnownColorName.LightYellow, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Lime => new ColorBrush (KnownColorName.Lime, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush LimeGreen => new ColorBrush (KnownColorName.LimeGreen, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Linen => new ColorBrush (KnownColorName.Linen, ConstantPool.GetInt32 (1) != 0);

	/// <summary>
	/// Magenta passes its own KnownColorName member, separate from the one Fuchsia passes. As with
	/// Aqua and Cyan, the pairing is not expressed in this code.
	/// </summary>
	public static ColorBrush Magenta => new ColorBrush (KnownColorName.Magenta, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Maroon => new ColorBrush (KnownColorName.Maroon, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush MediumAquamarine => new ColorBrush (KnownColorName.MediumAquamarine, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush MediumBlue => new ColorBrush (KnownColorName.MediumBlue, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush MediumOrchid => new ColorBrush (KnownColorName.MediumOrchid, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush MediumPurple => new ColorBrush (KnownColorName.MediumPurple, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush MediumSeaGreen => new ColorBrush (KnownColorName.MediumSeaGreen, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush MediumSlateBlue => new ColorBrush (KnownColorName.MediumSlateBlue, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush MediumSpringGreen => new ColorBrush (KnownColorName.MediumSpringGreen, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush MediumTurquoise => new ColorBrush (KnownColorName.MediumTurquoise, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush MediumVioletRed => new ColorBrush (KnownColorName.MediumVioletRed, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush MidnightBlue => new ColorBrush (KnownColorName.MidnightBlue, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush MintCream => new ColorBrush (KnownColorName.MintCream, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush MistyRose => new ColorBrush (KnownColorName.MistyRose, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Moccasin => new ColorBrush (KnownColorName.Moccasin, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush NavajoWhite => new ColorBrush (KnownColorName.NavajoWhite, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Navy => new ColorBrush (KnownColorName.Navy, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush OldLace => new ColorBrush (KnownColorName.OldLace, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Olive => new ColorBrush (KnownColorName.Olive, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush OliveDrab => new ColorBrush (KnownColorName.OliveDrab, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Orange => new ColorBrush (KnownColorName.Orange, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush OrangeRed => new ColorBrush (KnownColorName.OrangeRed, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Orchid => new ColorBrush (KnownColorName.Orchid, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush PaleGoldenrod => new ColorBrush (KnownColorName.PaleGoldenrod, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush PaleGreen => new ColorBrush (KnownColorName.PaleGreen, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush PaleTurquoise => new ColorBrush (KnownColorName.PaleTurquoise, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush PaleVioletRed => new ColorBrush (KnownColorName.PaleVioletRed, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush PapayaWhip => new ColorBrush (KnownColorName.PapayaWhip, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush PeachPuff => new ColorBrush (KnownColorName.PeachPuff, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Peru => new ColorBrush (KnownColorName.Peru, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Pink => new ColorBrush (KnownColorName.Pink, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Plum => new ColorBrush (KnownColorName.Plum, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush PowderBlue => new ColorBrush (KnownColorName.PowderBlue, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Purple => new ColorBrush (KnownColorName.Purple, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Red => new ColorBrush (KnownColorName.Red, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush RosyBrown => new ColorBrush (KnownColorName.RosyBrown, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush RoyalBlue => new ColorBrush (KnownColorName.RoyalBlue, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush SaddleBrown => new ColorBrush (KnownColorName.SaddleBrown, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Salmon => new ColorBrush (KnownColorName.Salmon, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush SandyBrown => new ColorBrush (KnownColorName.SandyBrown, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush SeaGreen => new ColorBrush (KnownColorName.SeaGreen, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush SeaShell => new ColorBrush (KnownColorName.SeaShell, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Sienna => new ColorBrush (KnownColorName.Sienna, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Silver => new ColorBrush (KnownColorName.Silver, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush SkyBlue => new ColorBrush (KnownColorName.SkyBlue, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush SlateBlue => new ColorBrush (KnownColorName.SlateBlue, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush SlateGray => new ColorBrush (KnownColorName.SlateGray, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Snow => new ColorBrush (KnownColorName.Snow, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush SpringGreen => new ColorBrush (KnownColorName.SpringGreen, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush SteelBlue => new ColorBrush (KnownColorName.SteelBlue, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Tan => new ColorBrush (KnownColorName.Tan, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Teal => new ColorBrush (KnownColorName.Teal, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Thistle => new ColorBrush (KnownColorName.Thistle, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Tomato => new ColorBrush (KnownColorName.Tomato, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Turquoise => new ColorBrush (KnownColorName.Turquoise, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Violet => new ColorBrush (KnownColorName.Violet, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Wheat => new ColorBrush (KnownColorName.Wheat, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush White => new ColorBrush (KnownColorName.White, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush WhiteSmoke => new ColorBrush (KnownColorName.WhiteSmoke, ConstantPool.GetInt32 (1) != 0);

	public static ColorBrush Yellow => new ColorBrush (KnownColorName.Yellow, ConstantPool.GetInt32 (1) != 0);

	/// <summary>
	/// Last entry in the alphabetical run. A color sorting after YellowGreen would follow it, built
	/// the same way from its KnownColorName member and the shared flag expression.
	/// </summary>
	public static ColorBrush YellowGreen => new ColorBrush (KnownColorName.YellowGreen, ConstantPool.GetInt32 (1) != 0);
}
