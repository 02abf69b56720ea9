/*
 * Derives short codes from strings with multiply-and-add hashes. Each method starts from a
 * ConstantTable seed, adds each character in turn and multiplies by a ConstantTable factor, and
 * some methods also fold in key entries. The 64-bit result becomes Base32 text, formatted text cut
 * to length, or an int. Arithmetic is on ulong and wraps modulo 2^64 under default unchecked
 * rules.
 */
#region

using System;

#endregion

namespace Iron.Pdf.Extensions;

internal static class StringHash
{
#region Methods

    public static string HashWithKey ( string text , int [ ] key )
    {
        var hash = ( ulong ) ConstantTable.GetInt64 ( 0 ) ;

        for ( var i = 0 ; i < text.Length ; i += 1 )
        {
            hash += text [ i ] ;
            hash *= ( ulong ) ConstantTable.GetInt64 ( 1 ) ;
        }

        // Eight hash bytes encode to 13 Base32 symbols, so the six returned characters come from
        // the hash alone; empty text gives a code from the seed and key[1] only.
        return string.Concat ( Base32.ConvertToBase32 ( BitConverter.GetBytes ( hash ^ ( ulong ) key [ 1 ] ) , false ) , StringTable.Get ( 146280 ) ).Substring ( 0 , 6 ) ;
    }

    public static string Hash ( this string text )
    {
        var hash = ( ulong ) ConstantTable.GetInt64 ( 2 ) ;

        for ( var i = 0 ; i < text.Length ; i += 1 )
        {
            hash += text [ text.Length - 1 - i ] ;
            hash *= ( ulong ) ConstantTable.GetInt64 ( 3 ) ;
        }

        return string.Concat ( Base32.ConvertToBase32 ( BitConverter.GetBytes ( hash ) , false ) , StringTable.Get ( 146275 ) ).Substring ( 0 , 6 ) ;
    }

    public static string HashToText ( string text )
    {
        var hash = ( ulong ) ConstantTable.GetInt64 ( 4 ) ;

        for ( var i = 0 ; i < text.Length ; i += 1 )
        {
            hash += text [ i ] ;
            hash *= ( ulong ) ConstantTable.GetInt64 ( 5 ) ;
        }

        return ( hash.ToString ( StringTable.Get ( 146194 ) ) + StringTable.Get ( 146192 ) ).Substring ( 0 , ConstantTable.GetInt32 ( 29 ) ) ;
    }

    public static string HashSeeded ( string text , int [ ] key )
    {
        var hash = ( ulong ) ConstantTable.GetInt64 ( 6 ) + ( ulong ) key [ 3 ] ;

        for ( var i = 0 ; i < text.Length ; i += 1 )
        {
            hash += text [ i ] ;
            hash *= ( ulong ) ConstantTable.GetInt64 ( 7 ) ;
        }

        return ( hash.ToString ( StringTable.Get ( 146233 ) ) + StringTable.Get ( 146220 ) ).Substring ( 0 , 8 ) ;
    }

    public static string HashSalted ( string text , int [ ] key )
    {
        var hash = ( ulong ) ConstantTable.GetInt64 ( 8 ) ;

        for ( var i = 0 ; i < text.Length ; i += 1 )
        {
            // key[0] is added before every character, so its effect grows with the text length.
            hash += ( ulong ) key [ 0 ] ;
            hash += text [ i ] ;
            hash *= ( ulong ) ConstantTable.GetInt64 ( 9 ) ;
        }

        return string.Concat ( Base32.ConvertToBase32 ( BitConverter.GetBytes ( hash ) , false ) , StringTable.Get ( 146213 ) ).Substring ( 0 , 6 ) ;
    }

    public static string HashOffset ( string text , int [ ] key )
    {
        var hash = ( ulong ) ConstantTable.GetInt64 ( 6 ) + ( ulong ) key [ 3 ] - ( ulong ) key [ 0 ] ;

        for ( var i = 0 ; i < text.Length ; i += 1 )
        {
            hash += text [ i ] ;
            hash *= ( ulong ) ConstantTable.GetInt64 ( 10 ) ;
        }

        return string.Concat ( Base32.ConvertToBase32 ( BitConverter.GetBytes ( hash ) , false ) , StringTable.Get ( 146135 ) ).Substring ( 0 , 6 ) ;
    }

    public static int HashToInt ( string text , int [ ] key )
    {
        var hash = ( ulong ) ConstantTable.GetInt64 ( 11 ) ;

        for ( var i = 0 ; i < text.Length ; i += 1 )
        {
            // Skips one character whenever the index is a multiple of key[1]; with key[1] = 3 the
            // reversed positions used are 1, 2, 4, 5, 7 and so on, and a key[1] of zero throws
            // DivideByZeroException.
            i += i % key [ 1 ] == 0 ? 1 : 0 ;

            if ( i >= text.Length ) break ;

            hash += text [ text.Length - 1 - i ] ;
            hash *= ( ulong ) ConstantTable.GetInt64 ( 12 ) ;
        }

        // Keeps the low 32 bits; if they equal int.MinValue, Math.Abs throws OverflowException.
        return Math.Abs ( ( int ) hash ) ;
    }

#endregion
}
