/*
 * Converts between bytes and a 32-symbol text alphabet at five bits per symbol, and computes
 * 16-byte MD5 digests in a self-contained hasher. The static constructor builds the symbol array,
 * the five-bit mask and shift, and the reverse character map before either conversion runs, and
 * both conversions read only that shared state. Encoding packs bytes into a rolling int buffer and
 * takes five bits at a time, zero-padding the last group. Decoding does the reverse and drops
 * leftover bits. The hasher pads the message, splits it into 64-byte blocks and folds each block
 * into four running state words.
 */
#region

using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

#endregion

namespace Iron.Pdf.Extensions;

internal static class Base32
{
    /// <summary>
    /// Symbols indexed by five-bit value; the 32 entries leave out I, L, O and U, so those letters
    /// fail to decode.
    /// </summary>
    private static readonly char[]                       _digits ;
    private static readonly int                          _mask ;
    private static readonly int                          _shift ;
    private static readonly Dictionary < char , int >    _charMap = new ( ) ;
    /// <summary>
    /// Dashes are stripped before decoding, so grouped text like "ABCD-EFGH" decodes the same as
    /// "ABCDEFGH".
    /// </summary>
    private const           string                       NEWLINE = "-" ;

    static Base32 ( )
    {
        _digits = "0123456789ABCDEFGHJKMNPQRSTVWXYZ".ToCharArray ( ) ;

        _mask  = _digits.Length - 1 ;
        // For the 32-symbol table this yields 5, the number of bits each symbol carries.
        _shift = CalculateShiftForLength ( _digits.Length ) ;

        for ( var i = 0 ; i < _digits.Length ; i++ ) _charMap [ _digits [ i ] ] = i ;
    }

    public class BCharException : Exception
    {
#region Constructors

        internal BCharException ( string message )
            : base ( message )
        {
        }

#endregion
    }

#region Methods

    /// <summary>
    /// Counts the trailing zero bits by testing whether ever smaller left shifts leave anything
    /// nonzero. For 32, the shifts by 16 and 8 stay nonzero, the shift by 4 pushes the bit out to
    /// zero, and the shift by 2 stays nonzero. That gives 31 - 16 - 8 - 2 - 0 = 5; zero yields 32.
    /// </summary>
    private static int CalculateShiftForLength ( int length )
    {
        if ( length == 0 ) return 32 ;

        int shift = 31 ;
        int num   ;
        num = length << 16 ;

        if ( num != 0 )
        {
            shift  -= 16 ;
            length =  num ;
        }

        num = length << 8 ;

        if ( num != 0 )
        {
            shift  -= 8 ;
            length =  num ;
        }

        num = length << 4 ;

        if ( num != 0 )
        {
            shift  -= 4 ;
            length =  num ;
        }

        num = length << 2 ;

        if ( num != 0 )
        {
            shift  -= 2 ;
            length =  num ;
        }

        return shift - ( int ) ( ( uint ) ( length << 1 ) >> 31 ) ;
    }

    public static byte [ ] ConvertFromBase32 ( string encoded )
    {
        encoded = encoded.Trim ( ).Replace ( NEWLINE , "" ) ;
        encoded = Regex.Replace ( encoded , @"\s+" , "" ) ;

        encoded = encoded.ToUpper ( ) ;

        if ( encoded.Length == 0 ) return new byte [ 0 ] ;

        int length = encoded.Length ;
        // Each symbol adds five bits, so n symbols hold floor(5n/8) whole bytes; 13 symbols give
        // 65 bits, an 8-byte array and one discarded bit.
        int cap    = length                      * _shift / 8 ;
        var result = new byte [ cap ] ;

        int buffer        = 0 ;
        int next          = 0 ;
        int bitsRemaining = 0 ;

        foreach ( var c in encoded.ToCharArray ( ) )
        {
            if ( ! _charMap.ContainsKey ( c ) ) throw new BCharException ( "Invalid character in Base32 string: " + c ) ;

            buffer =  buffer << _shift ;
            buffer |= _charMap [ c ] & _mask ;

            bitsRemaining += _shift ;

            // bitsRemaining stays below 8 after each step (at most 7 + 5 before subtracting), so
            // one byte at most is written per symbol and the array fills exactly.
            if ( bitsRemaining >= 8 )
            {
                result [ next++ ] = ( byte ) ( buffer >> bitsRemaining - 8 ) ;

                bitsRemaining -= 8 ;
            }
        }

        return result ;
    }

    /// <summary>
    /// Produces ceil(8n/5) symbols for n bytes, high bits first. The byte 0xFF first emits 'Z' from
    /// its top five bits (31). Its remaining bits 111 are then zero-padded to 11100 (28), which
    /// emits 'W', giving "ZW".
    /// </summary>
    public static string ConvertToBase32 ( byte [ ] data , Boolean padOutput = false )
    {
        if ( data.Length                   == 0 ) return "" ;
        // Inputs of 1332 bytes or more are rejected before any output is built.
        if ( data.Length                   >= 1332 ) throw new ArgumentOutOfRangeException ( nameof ( data ) ) ;
        var length = ( data.Length * 8 + _shift - 1 ) / _shift ;
        var result = new StringBuilder ( length ) ;

        int buffer = data [ 0 ] ;

        var next          = 1 ;
        var bitsRemaining = 8 ;

        int mask ;

        while ( bitsRemaining > 0 || next < data.Length )
        {
            // With fewer than five bits buffered, the next byte is appended; once input runs out,
            // zero bits are appended instead so the final symbol is complete.
            if ( bitsRemaining < _shift )
                if ( next < data.Length )
                {
                    buffer =  buffer << 8 ;
                    buffer |= data [ next++ ] & 0xff ;
                    bitsRemaining += 8 ;
                }
                else
                {
                    int pad = _shift - bitsRemaining ;
                    buffer        =  buffer << pad ;
                    bitsRemaining += pad ;
                }

            mask = _mask & buffer >> ( bitsRemaining - _shift ) ;
            bitsRemaining -= _shift ;
            result.Append ( _digits [ mask ] ) ;
        }

        if ( padOutput )
        {
            // Pads to a multiple of eight symbols: "ZW" gets six '='. A length already divisible
            // by eight gives 8 here, which is turned into no padding.
            int padding = 8 - result.Length % 8 ;

            if ( padding > 0 ) result.Append ( new string ( '=' , padding == 8 ? 0 : padding ) ) ;
        }

        return result.ToString ( ) ;
    }

#endregion
}

/// <summary>
/// State words, the current message and the 16-word block live in instance fields, so an instance
/// serves one call at a time; ComputeHash resets the state, so it can be reused for successive
/// inputs.
/// </summary>
internal sealed class HashGeneratorMD5
{
    private readonly int [ ] _rotateLeftAmounts =
    {
        7 , 12 , 17 , 22 , 7 , 12 , 17 , 22 , 7 , 12 , 17 , 22 , 7 , 12 , 17 , 22 ,
        5 , 9 , 14 , 20 , 5 , 9 , 14 , 20 , 5 , 9 , 14 , 20 , 5 , 9 , 14 , 20 ,
        4 , 11 , 16 , 23 , 4 , 11 , 16 , 23 , 4 , 11 , 16 , 23 , 4 , 11 , 16 , 23 ,
        6 , 10 , 15 , 21 , 6 , 10 , 15 , 21 , 6 , 10 , 15 , 21 , 6 , 10 , 15 , 21
    } ;

    private uint   _a0 = 0x67452301 , _b0 = 0xefcdab89 , _c0 = 0x98badcfe , _d0 = 0x10325476 ;
    private byte [ ] _message ;

    private readonly uint [ ] _sinesTable =
    {
        0xd76aa478 , 0xe8c7b756 , 0x242070db , 0xc1bdceee ,
        0xf57c0faf , 0x4787c62a , 0xa8304613 , 0xfd469501 ,
        0x698098d8 , 0x8b44f7af , 0xffff5bb1 , 0x895cd7be ,
        0x6b901122 , 0xfd987193 , 0xa679438e , 0x49b40821 ,
        0xf61e2562 , 0xc040b340 , 0x265e5a51 , 0xe9b6c7aa ,
        0xd62f105d , 0x02441453 , 0xd8a1e681 , 0xe7d3fbc8 ,
        0x21e1cde6 , 0xc33707d6 , 0xf4d50d87 , 0x455a14ed ,
        0xa9e3e905 , 0xfcefa3f8 , 0x676f02d9 , 0x8d2a4c8a ,
        0xfffa3942 , 0x8771f681 , 0x6d9d6122 , 0xfde5380c ,
        0xa4beea44 , 0x4bdecfa9 , 0xf6bb4b60 , 0xbebfbc70 ,
        0x289b7ec6 , 0xeaa127fa , 0xd4ef3085 , 0x04881d05 ,
        0xd9d4d039 , 0xe6db99e5 , 0x1fa27cf8 , 0xc4ac5665 ,
        0xf4292244 , 0x432aff97 , 0xab9423a7 , 0xfc93a039 ,
        0x655b59c3 , 0x8f0ccc92 , 0xffeff47d , 0x85845dd1 ,
        0x6fa87e4f , 0xfe2ce6e0 , 0xa3014314 , 0x4e0811a1 ,
        0xf7537e82 , 0xbd3af235 , 0x2ad7d2bb , 0xeb86d391
    } ;

    private readonly uint [ ] _words = new uint [ 16 ] ;

#region Methods

    /// <summary>
    /// Runs 64 steps over the loaded words; each group of 16 uses its own mixing function and word
    /// order (g = i, 5i+1, 3i+5, 7i, modulo 16), then the result is added into the running state.
    /// </summary>
    private void CalculateHashBlock ( )
    {
        uint a = _a0 ;
        uint b = _b0 ;
        uint c = _c0 ;
        uint d = _d0 ;

        uint f = 0 ;
        var  g = 0 ;

        for ( var i = 0 ; i < 64 ; i += 1 )
        {
            if ( i >= 0 && i <= 15 )
            {
                f = b & c | ~b & d ;
                g = i ;
            }
            else if ( i >= 16 && i <= 31 )
            {
                f = b & d | c & ~d ;
                g = ( 5 * i + 1 ) % 16 ;
            }
            else if ( i >= 32 && i <= 47 )
            {
                f = b ^ c ^ d ;
                g = ( 3 * i + 5 ) % 16 ;
            }
            else if ( i >= 48 && i <= 63 )
            {
                f = c ^ ( b | ~d ) ;
                g = 7 * i       % 16 ;
            }

            uint dTemp = d ;
            d = c ;
            c = b ;
            uint rotateArgument = a + f + _sinesTable [ i ] + _words [ g ] ;
            rotateArgument = rotateArgument << ( _rotateLeftAmounts [ i ] & 31 ) |
                             rotateArgument >> ( 32 - _rotateLeftAmounts [ i ] & 31 ) ;
            b += rotateArgument ;
            a =  dTemp ;
        }

        _a0 += a ;
        _b0 += b ;
        _c0 += c ;
        _d0 += d ;
    }

    /// <summary>
    /// Block index times 64 gives the byte offset; each four bytes are read little-endian, so bytes
    /// 01 02 03 04 become word 0x04030201.
    /// </summary>
    private void InitializeWordTable ( byte [ ] message , uint block )
    {
        block = block << 6 ;

        for ( var j = 0 ; j < 61 ; j += 4 )
            _words [ j >> 2 ] = ( uint ) ( message [ block + ( j + 3 ) ] << 24 |
                                           message [ block + ( j + 2 ) ] << 16 |
                                           message [ block + ( j + 1 ) ] << 8 |
                                           message [ block + j ] ) ;
    }

    public byte [ ] ComputeHash ( string input )
    {
        return ComputeHash ( Encoding.UTF8.GetBytes ( input ) ) ;
    }

    public byte [ ] ComputeHash ( byte [ ] message )
    {
        _message = message ;
        _a0 = 0x67452301 ; _b0 = 0xefcdab89 ; _c0 = 0x98badcfe ; _d0 = 0x10325476 ;
        byte [ ] data = PadMessage ( ) ;

        uint wordCount = ( uint ) ( data.Length * 8 ) / 32 ;

        // wordCount is bytes / 4, so wordCount / 16 counts 64-byte blocks, which padding makes
        // whole.
        for ( uint block = 0 ; block < wordCount / 16 ; block += 1 )
        {
            InitializeWordTable ( data , block ) ;
            CalculateHashBlock ( ) ;
        }

        var result = new byte [ 16 ] ;
        Array.Copy ( BitConverter.GetBytes ( _a0 ) , 0 , result , 0 , 4 ) ;
        Array.Copy ( BitConverter.GetBytes ( _b0 ) , 0 , result , 4 , 4 ) ;
        Array.Copy ( BitConverter.GetBytes ( _c0 ) , 0 , result , 8 , 4 ) ;
        Array.Copy ( BitConverter.GetBytes ( _d0 ) , 0 , result , 12 , 4 ) ;

        return result ;
    }

    /// <summary>
    /// Appends 0x80, zero fill and the 64-bit bit length so the total is a multiple of 64 bytes;
    /// the padding amount is in bits. An empty message gets 448 bits and totals 64 bytes, and 55
    /// bytes get 8 bits and total 64. For 56 bytes the amount is 0, which is raised to 512 because
    /// the 0x80 marker needs room, so the total is 128.
    /// </summary>
    private byte [ ] PadMessage ( )
    {
        int bitsToPad = 448 - _message.Length * 8 % 512 ;
        uint paddingBytes = ( uint ) ( ( bitsToPad + 512 ) % 512 ) ;
        if ( paddingBytes == 0 ) paddingBytes = 512 ;

        uint paddedLength = ( uint ) ( _message.Length + paddingBytes / 8 + 8 ) ;
        ulong messageLengthInBits = ( ulong ) _message.Length * 8 ;

        var paddedMessage = new byte [ paddedLength ] ;

        for ( var i = 0 ; i < _message.Length ; i += 1 ) paddedMessage [ i ] = _message [ i ] ;

        paddedMessage [ _message.Length ] |= 0x80 ;

        // Writes the bit length little-endian into the last eight bytes.
        for ( var j = 8 ; j > 0 ; j -= 1 )
            paddedMessage [ paddedLength - j ] = ( byte ) ( ( long ) ( messageLengthInBits >>
                                 ( ( 8 - j ) * 8 & 63 ) ) &
                             0xff ) ;

        return paddedMessage ;
    }

#endregion
}
