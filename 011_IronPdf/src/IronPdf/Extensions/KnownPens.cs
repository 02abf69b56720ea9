/*
 * Supplies named PdfPen presets, one per KnownColors member of the same name, as static read-only
 * properties. Each getter builds a new PdfPen from its color plus two more arguments read from
 * ConstantPool at fixed slots. Every property uses the same slots, so the presets differ only in
 * color. Nothing is cached, so each read hands the caller a pen object that no other read shares.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Static and without fields, so there is no state to set up, reset or keep in step; every
    /// member is a property computed on demand.
    /// </summary>
    internal static class KnownPens
    {
        /// <summary>
        /// The arguments are, in order, the color, the double from pool slot 25, and a bool. The
        /// bool is true when the integer from pool slot 1 is anything but zero. Both lookups run on
        /// every read rather than once when the type loads.
        /// </summary>
        public static PdfPen AliceBlue { get { return new PdfPen(KnownColors.AliceBlue, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        /// <summary>
        /// Two reads of the same property give two distinct objects, so
        /// ReferenceEquals(AntiqueWhite, AntiqueWhite) is false for the pens returned; compare pen
        /// contents if equality matters.
        /// </summary>
        public static PdfPen AntiqueWhite { get { return new PdfPen(KnownColors.AntiqueWhite, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        /// <summary>
        /// Aqua and Cyan further down are separate properties reading separate KnownColors members;
        /// whether their colors match is settled in KnownColors, not here.
        /// </summary>
        public static PdfPen Aqua { get { return new PdfPen(KnownColors.Aqua, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Aquamarine { get { return new PdfPen(KnownColors.Aquamarine, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Azure { get { return new PdfPen(KnownColors.Azure, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Beige { get { return new PdfPen(KnownColors.Beige, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Bisque { get { return new PdfPen(KnownColors.Bisque, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        /// <summary>
        /// Since a fresh pen comes back each time, a caller that changes the pen it got (where
        /// PdfPen permits changes) does not affect later reads of Black or of any other preset.
        /// </summary>
        public static PdfPen Black { get { return new PdfPen(KnownColors.Black, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen BlanchedAlmond { get { return new PdfPen(KnownColors.BlanchedAlmond, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        /// <summary>
        /// Each read allocates a new pen and repeats both pool lookups, so a drawing loop should
        /// fetch Blue once into a local rather than reading it on every pass.
        /// </summary>
        public static PdfPen Blue { get { return new PdfPen(KnownColors.Blue, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen BlueViolet { get { return new PdfPen(KnownColors.BlueViolet, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Brown { get { return new PdfPen(KnownColors.Brown, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen BurlyWood { get { return new PdfPen(KnownColors.BurlyWood, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen CadetBlue { get { return new PdfPen(KnownColors.CadetBlue, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Chartreuse { get { return new PdfPen(KnownColors.Chartreuse, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Chocolate { get { return new PdfPen(KnownColors.Chocolate, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Coral { get { return new PdfPen(KnownColors.Coral, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        /// <summary>
        /// Property names match KnownColors member names exactly. Renaming or removing a
        /// KnownColors member makes this file fail to compile, so a missing color shows up at build
        /// time rather than at run time.
        /// </summary>
        public static PdfPen CornflowerBlue { get { return new PdfPen(KnownColors.CornflowerBlue, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Cornsilk { get { return new PdfPen(KnownColors.Cornsilk, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Crimson { get { return new PdfPen(KnownColors.Crimson, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Cyan { get { return new PdfPen(KnownColors.Cyan, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DarkBlue { get { return new PdfPen(KnownColors.DarkBlue, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DarkCyan { get { return new PdfPen(KnownColors.DarkCyan, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        /// <summary>
        /// Entries are in alphabetical order. The order has no effect at run time because each
        /// property stands alone, but a new preset belongs in sequence with the rest.
        /// </summary>
        public static PdfPen DarkGoldenrod { get { return new PdfPen(KnownColors.DarkGoldenrod, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DarkGray { get { return new PdfPen(KnownColors.DarkGray, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DarkGreen { get { return new PdfPen(KnownColors.DarkGreen, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DarkKhaki { get { return new PdfPen(KnownColors.DarkKhaki, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DarkMagenta { get { return new PdfPen(KnownColors.DarkMagenta, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DarkOliveGreen { get { return new PdfPen(KnownColors.DarkOliveGreen, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DarkOrange { get { return new PdfPen(KnownColors.DarkOrange, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DarkOrchid { get { return new PdfPen(KnownColors.DarkOrchid, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DarkRed { get { return new PdfPen(KnownColors.DarkRed, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DarkSalmon { get { return new PdfPen(KnownColors.DarkSalmon, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DarkSeaGreen { get { return new PdfPen(KnownColors.DarkSeaGreen, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DarkSlateBlue { get { return new PdfPen(KnownColors.DarkSlateBlue, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DarkSlateGray { get { return new PdfPen(KnownColors.DarkSlateGray, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DarkTurquoise { get { return new PdfPen(KnownColors.DarkTurquoise, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DarkViolet { get { return new PdfPen(KnownColors.DarkViolet, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DeepPink { get { return new PdfPen(KnownColors.DeepPink, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DeepSkyBlue { get { return new PdfPen(KnownColors.DeepSkyBlue, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DimGray { get { return new PdfPen(KnownColors.DimGray, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen DodgerBlue { get { return new PdfPen(KnownColors.DodgerBlue, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Firebrick { get { return new PdfPen(KnownColors.Firebrick, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen FloralWhite { get { return new PdfPen(KnownColors.FloralWhite, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen ForestGreen { get { return new PdfPen(KnownColors.ForestGreen, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Fuchsia { get { return new PdfPen(KnownColors.Fuchsia, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Gainsboro { get { return new PdfPen(KnownColors.Gainsboro, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen GhostWhite { get { return new PdfPen(KnownColors.GhostWhite, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Gold { get { return new PdfPen(KnownColors.Gold, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Goldenrod { get { return new PdfPen(KnownColors.Goldenrod, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        /// <summary>
        /// To give one preset different settings, edit only its own constructor call. The other
        /// presets keep reading slots 25 and 1 because each property repeats its own lookups.
        /// </summary>
        public static PdfPen Gray { get { return new PdfPen(KnownColors.Gray, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Green { get { return new PdfPen(KnownColors.Green, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen GreenYellow { get { return new PdfPen(KnownColors.GreenYellow, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Honeydew { get { return new PdfPen(KnownColors.Honeydew, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen HotPink { get { return new PdfPen(KnownColors.HotPink, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen IndianRed { get { return new PdfPen(KnownColors.IndianRed, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Indigo { get { return new PdfPen(KnownColors.Indigo, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Ivory { get { return new PdfPen(KnownColors.Ivory, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Khaki { get { return new PdfPen(KnownColors.Khaki, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Lavender { get { return new PdfPen(KnownColors.Lavender, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen LavenderBlush { get { return new PdfPen(KnownColors.LavenderBlush, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen LawnGreen { get { return new PdfPen(KnownColors.LawnGreen, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen LemonChiffon { get { return new PdfPen(KnownColors.LemonChiffon, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen LightBlue { get { return new PdfPen(KnownColors.LightBlue, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen LightCoral { get { return new PdfPen(KnownColors.LightCoral, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen LightCyan { get { return new PdfPen(KnownColors.LightCyan, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen LightGoldenrodYellow { get { return new PdfPen(KnownColors.LightGoldenrodYellow, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen LightGray { get { return new PdfPen(KnownColors.LightGray, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen LightGreen { get { return new PdfPen(KnownColors.LightGreen, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen LightPink { get { return new PdfPen(KnownColors.LightPink, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen LightSalmon { get { return new PdfPen(KnownColors.LightSalmon, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen LightSeaGreen { get { return new PdfPen(KnownColors.LightSeaGreen, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        /// <summary>
        /// The getter never returns null, since `new` always yields an object. If a ConstantPool
        /// lookup or the PdfPen constructor throws, this property throws on every read, because no
        /// earlier result is kept to fall back on.
        /// </summary>
        public static PdfPen LightSkyBlue { get { return new PdfPen(KnownColors.LightSkyBlue, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen LightSlateGray { get { return new PdfPen(KnownColors.LightSlateGray, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen LightSteelBlue { get { return new PdfPen(KnownColors.LightSteelBlue, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen LightYellow { get { return new PdfPen(KnownColors.LightYellow, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Lime { get { return new PdfPen(KnownColors.Lime, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen LimeGreen { get { return new PdfPen(KnownColors.LimeGreen, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Linen { get { return new PdfPen(KnownColors.Linen, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        /// <summary>
        /// Magenta and Fuchsia read different KnownColors members, so changing the value of one
        /// color does not carry over to the other pen.
        /// </summary>
        public static PdfPen Magenta { get { return new PdfPen(KnownColors.Magenta, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Maroon { get { return new PdfPen(KnownColors.Maroon, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen MediumAquamarine { get { return new PdfPen(KnownColors.MediumAquamarine, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen MediumBlue { get { return new PdfPen(KnownColors.MediumBlue, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen MediumOrchid { get { return new PdfPen(KnownColors.MediumOrchid, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen MediumPurple { get { return new PdfPen(KnownColors.MediumPurple, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen MediumSeaGreen { get { return new PdfPen(KnownColors.MediumSeaGreen, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen MediumSlateBlue { get { return new PdfPen(KnownColors.MediumSlateBlue, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen MediumSpringGreen { get { return new PdfPen(KnownColors.MediumSpringGreen, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen MediumTurquoise { get { return new PdfPen(KnownColors.MediumTurquoise, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen MediumVioletRed { get { return new PdfPen(KnownColors.MediumVioletRed, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen MidnightBlue { get { return new PdfPen(KnownColors.MidnightBlue, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen MintCream { get { return new PdfPen(KnownColors.MintCream, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen MistyRose { get { return new PdfPen(KnownColors.MistyRose, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Moccasin { get { return new PdfPen(KnownColors.Moccasin, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen NavajoWhite { get { return new PdfPen(KnownColors.NavajoWhite, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Navy { get { return new PdfPen(KnownColors.Navy, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen OldLace { get { return new PdfPen(KnownColors.OldLace, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Olive { get { return new PdfPen(KnownColors.Olive, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen OliveDrab { get { return new PdfPen(KnownColors.OliveDrab, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Orange { get { return new PdfPen(KnownColors.Orange, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen OrangeRed { get { return new PdfPen(KnownColors.OrangeRed, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Orchid { get { return new PdfPen(KnownColors.Orchid, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen PaleGoldenrod { get { return new PdfPen(KnownColors.PaleGoldenrod, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen PaleGreen { get { return new PdfPen(KnownColors.PaleGreen, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen PaleTurquoise { get { return new PdfPen(KnownColors.PaleTurquoise, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen PaleVioletRed { get { return new PdfPen(KnownColors.PaleVioletRed, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen PapayaWhip { get { return new PdfPen(KnownColors.PapayaWhip, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen PeachPuff { get { return new PdfPen(KnownColors.PeachPuff, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Peru { get { return new PdfPen(KnownColors.Peru, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Pink { get { return new PdfPen(KnownColors.Pink, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Plum { get { return new PdfPen(KnownColors.Plum, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen PowderBlue { get { return new PdfPen(KnownColors.PowderBlue, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Purple { get { return new PdfPen(KnownColors.Purple, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        /// <summary>
        /// Changing the values stored at pool slots 25 and 1 changes every preset at once. Changing
        /// a single call here changes only that color.
        /// </summary>
        public static PdfPen Red { get { return new PdfPen(KnownColors.Red, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen RosyBrown { get { return new PdfPen(KnownColors.RosyBrown, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen RoyalBlue { get { return new PdfPen(KnownColors.RoyalBlue, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen SaddleBrown { get { return new PdfPen(KnownColors.SaddleBrown, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Salmon { get { return new PdfPen(KnownColors.Salmon, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen SandyBrown { get { return new PdfPen(KnownColors.SandyBrown, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen SeaGreen { get { return new PdfPen(KnownColors.SeaGreen, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen SeaShell { get { return new PdfPen(KnownColors.SeaShell, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Sienna { get { return new PdfPen(KnownColors.Sienna, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Silver { get { return new PdfPen(KnownColors.Silver, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen SkyBlue { get { return new PdfPen(KnownColors.SkyBlue, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen SlateBlue { get { return new PdfPen(KnownColors.SlateBlue, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen SlateGray { get { return new PdfPen(KnownColors.SlateGray, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Snow { get { return new PdfPen(KnownColors.Snow, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen SpringGreen { get { return new PdfPen(KnownColors.SpringGreen, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen SteelBlue { get { return new PdfPen(KnownColors.SteelBlue, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Tan { get { return new PdfPen(KnownColors.Tan, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Teal { get { return new PdfPen(KnownColors.Teal, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Thistle { get { return new PdfPen(KnownColors.Thistle, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Tomato { get { return new PdfPen(KnownColors.Tomato, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        /// <summary>
        /// Transparent is not special-cased: it gets the same pool arguments as every colored
        /// preset, and only the KnownColors value sets it apart.
        /// </summary>
        public static PdfPen Transparent { get { return new PdfPen(KnownColors.Transparent, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Turquoise { get { return new PdfPen(KnownColors.Turquoise, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Violet { get { return new PdfPen(KnownColors.Violet, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Wheat { get { return new PdfPen(KnownColors.Wheat, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen White { get { return new PdfPen(KnownColors.White, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen WhiteSmoke { get { return new PdfPen(KnownColors.WhiteSmoke, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        public static PdfPen Yellow { get { return new PdfPen(KnownColors.Yellow, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }

        /// <summary>
        /// A preset added after this one should keep the same three-argument pattern, so that it
        /// stays uniform with the others and differs only in color.
        /// </summary>
        public static PdfPen YellowGreen { get { return new PdfPen(KnownColors.YellowGreen, ConstantPool.GetDouble(25), ConstantPool.GetInt32(1) != 0); } }
    }
}
