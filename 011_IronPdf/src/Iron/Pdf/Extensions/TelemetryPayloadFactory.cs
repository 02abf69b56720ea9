/*
 * Builds product-related strings. Small extension helpers normalize titles and editions. The
 * To...Text methods join StringTable fragments around a product's code, title, edition or a count,
 * and add a suffix after a separator only when the suffix is non-empty. The remaining helpers map
 * an optional startup flag to a label and prefix text with a dependency name.
 */
namespace Iron.Pdf.Extensions;

internal static class TelemetryPayloadFactory
{
    /// <summary>
    /// Returns empty for null or empty input; otherwise trims a fixed number of characters when the
    /// text ends in ".App" or ".Net", then one trailing dot.
    /// </summary>
    private static string BangBang ( this string text )
    {
        if ( string.IsNullOrEmpty ( text ) ) return string.Empty ;

        var newText = text ;

        if ( newText.EndsWith ( ".App" ) )
            newText = newText.Substring ( 0 , newText.Length  - 6 ) ;
        else if ( newText.EndsWith ( ".Net" ) ) newText = newText.Substring ( 0 , newText.Length  - 5 ) ;

        if ( newText.EndsWith ( "." ) ) newText = newText.Substring ( 0 , newText.Length - 1 ) ;

        return newText ;
    }

    /// <summary>
    /// Removes one trailing dot at most: "Pro." becomes "Pro", "Pro.." becomes "Pro.".
    /// </summary>
    private static string Cleaned ( this string text )
    {
        if ( string.IsNullOrEmpty ( text ) ) return string.Empty ;

        if ( text.EndsWith ( "." ) ) text = text.Substring ( 0 , text.Length - 1 ) ;

        return text ;
    }

    /// <summary>
    /// Appends ".NET" after a space when the case-sensitive text lacks it: "IronPdf" and "IronPdf "
    /// both become "IronPdf .NET", while "IronPdf.NET" is unchanged; null or empty stays empty.
    /// </summary>
    private static string EnsureHasDotNetAppText ( this string text )
    {
        if ( string.IsNullOrEmpty ( text ) ) return string.Empty ;

        if ( ! text.Contains ( ".NET" ) )
        {
            if ( ! text.EndsWith ( " " ) ) text += " " ;

            text += ".NET" ;
        }

        return text ;
    }

    /// <summary>
    /// Only whether a value is present matters: null gives "FIRSTLOAD", and both true and false
    /// give "STARTUP".
    /// </summary>
    public static string GetStartupBehavior ( bool? value = null )
    {
        if ( ! value.HasValue ) return "FIRSTLOAD" ;

        return "STARTUP" ;
    }

    /// <summary>
    /// "Pdf".ProductProtocol("Iron") gives "Iron.Pdf".
    /// </summary>
    public static string ProductProtocol ( this string text , string dependency )
    {
        return $"{dependency}.{text}" ;
    }

    public static string ToTitleText ( ProductInfo product )
    {
        return string.Concat ( StringTable.Get ( 150703 ) ,
                               product.Code ,
                               StringTable.Get ( 150602 ) ,
                               EnsureHasDotNetAppText ( product.Title ) ,
                               StringTable.Get ( 151521 ) ,
                               EnsureHasDotNetAppText ( product.Subtitle ) ) ;
    }

    public static string ToEditionText ( ProductInfo product , string suffix = null )
    {
        // The code is uppercased and the edition loses one trailing dot before joining.
        var text = string.Concat ( StringTable.Get ( 151467 ) ,
                                   product.Code.ToUpper ( ) ,
                                   StringTable.Get ( 151180 ) ,
                                   Cleaned ( product.Edition ) ,
                                   StringTable.Get ( 143812 ) ) ;

        if ( ! string.IsNullOrEmpty ( suffix ) ) text = text + StringTable.Get ( 143802 ) + suffix ;

        return text ;
    }

    public static string ToProductText ( ProductInfo product , string suffix = null )
    {
        var text = string.Concat ( StringTable.Get ( 143703 ) ,
                                   product.Code ,
                                   StringTable.Get ( 143519 ) ,
                                   EnsureHasDotNetAppText ( product.Title ) ,
                                   StringTable.Get ( 143438 ) ) ;

        if ( ! string.IsNullOrEmpty ( suffix ) ) text = text + StringTable.Get ( 143392 ) + suffix ;

        return text ;
    }

    public static string ToShortText ( ProductInfo product , string suffix = null )
    {
        var text = product.Code + StringTable.Get ( 143399 ) + EnsureHasDotNetAppText ( product.Title ) ;

        if ( ! string.IsNullOrEmpty ( suffix ) ) text = text + StringTable.Get ( 143997 ) + suffix ;

        return text ;
    }

    public static string ToCountText ( string name , int count , string detail , string suffix = null )
    {
        // The count goes through a StringTable format string, which must hold a {0} placeholder.
        var text = string.Concat ( StringTable.Get ( 143878 ) ,
                                   name ,
                                   StringTable.Get ( 143905 ) ,
                                   string.Format ( StringTable.Get ( 144843 ) , count ) ,
                                   StringTable.Get ( 144882 ) ,
                                   detail ,
                                   StringTable.Get ( 144812 ) ) ;

        if ( ! string.IsNullOrEmpty ( suffix ) ) text = text + StringTable.Get ( 144620 ) + suffix ;

        return text ;
    }

    /// <summary>
    /// Both numbers go through one format string, which must use {0} and {1}.
    /// </summary>
    public static string ToRangeText ( int first , int second )
        => StringTable.Get ( 145061 ) + string.Format ( StringTable.Get ( 145006 ) , first , second ) + StringTable.Get ( 145878 ) ;
}
