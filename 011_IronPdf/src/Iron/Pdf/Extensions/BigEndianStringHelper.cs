using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Resources;
using System.Text;

namespace Iron.Pdf.Extensions
{
    /// <summary>Internal bits for iron pdf</summary>
    [ObsoleteAttribute("Obsolete")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Bindable(false)]
    [Browsable(false)]
    internal static class BigEndianStringHelper
{

	/// <summary>
		/// Removes escape characters for BigEndianUni
        /// Result will not have matching lengths ai short[0] vs char[9] but same string representation 
		/// </summary>
        /// <param name="str"></param>
        /// <returns>string </returns>
    internal static string RemoveBigEndianEscapes(string str) 
    {
        if(str.StartsWith(StringConstants.BigEndianEscapePrefix))
        {
			var sb = new StringBuilder();
			// Reading starts at index 2, past the first two characters. Characters are then taken
			// in pairs, and each pair becomes one UTF-16 big-endian code unit.
			for(int i=2; i < str.Length; i+=2)
			{
				// The cast keeps only the low 8 bits of each character.
				byte b1 = (byte)str[i];
				byte b2 = (byte)0;
				// An odd last character is paired with a zero low byte, e.g. 0x41 alone becomes
				// bytes 41 00, which is U+4100.
				if( i+1 < str.Length) { b2 = (byte)str[i+1]; };

				byte[] b = {b1,b2};
				var mann = Encoding.BigEndianUnicode.GetString(b);
				sb.Append(mann);
				
			}
			return sb.ToString();
        }
		return str;
		

    }
    /// <summary>
        /// test for characters that not billble using 7 bit ascii
		/// asci is NOT using uni code 
        /// </summary>
        /// <param name="str"></param>
        /// <returns>string true if 7 bit ascii or compitable</returns>
    internal static bool IsSingleByteCompatible(string str) 
    {
		// The high byte of each code unit sits at the even index. The result is true when every
		// unit is at most 0xFF, and true for an empty string.
		byte[] bytesBE = Encoding.BigEndianUnicode.GetBytes(str);
			for(int i=0; i < bytesBE.Length; i+= 2)
			{
				if( bytesBE[i] > 0  )
                {
					return false;
                }
			}
			return true;
	}
    /// <summary>
        /// Writes each character as its two big-endian bytes, one character per byte
        /// </summary>
        /// <param name="str"></param>
        /// <returns>string of the big-endian bytes</returns>
    internal static string ToBigEndianByteString(string str)
    {
		// Each byte becomes one char from 0 to 255. The output is the prefix plus two chars per
		// UTF-16 unit, so a surrogate pair adds four.
		byte[] bytesBE = Encoding.BigEndianUnicode.GetBytes(str);
			string res = StringConstants.BigEndianBytePrefix;
			for(int i=0; i < bytesBE.Length; i+= 2)
			{
				char bchar = (char)bytesBE[i];
				res += bchar;
				
				if( i+1 < bytesBE.Length  )
                {
					char bchar2 = (char)bytesBE[i+1];
					res += bchar2;
					
				}

			}
			return res;
    }

}
}
