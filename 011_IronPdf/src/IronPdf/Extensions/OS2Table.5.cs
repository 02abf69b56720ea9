/*
 * Decodes the 'OS/2' table into public fields during construction and offers bold and italic tests
 * over FsSelection. DecodeTable reads every field in the table's order and takes Panose and
 * VendorId as fixed-size blocks. It stops early based on Version, so any field that a version
 * lacks stays 0. Read failures are rethrown as an InvalidOperationException with the original as
 * the inner exception.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// 'OS/2'
    /// </summary>
    internal class OS2Table : ubeoxf
    {
		
        /// <summary>
        /// Flags values can be combined, and Italic, Bold and Regular are fsSelection bits 0, 5 and
        /// 6.
        /// </summary>
        [Flags]
        public enum FsSelectionFlags : ushort
		{
            Italic=0x0001, 
			Bold=0x0020,
			Regular = 0x0040
		}

        public const string TableTag = "OS/2";
		public ushort Version;
		public short AvgCharWidth; 
		public ushort WeightClass;
		public ushort WidthClass; 
		public ushort FsType; 
		public short SubscriptXSize; 
		public short SubscriptYSize; 
		public short SubscriptXOffset; 
		public short SubscriptYOffset; 
		public short SuperscriptXSize; 
		public short SuperscriptYSize; 
		public short SuperscriptXOffset; 
		public short SuperscriptYOffset;
		public short StrikeoutSize;
		public short StrikeoutPosition;
		public short FamilyClass;
		public byte[] Panose; 
		public uint UnicodeRange1,UnicodeRange2,UnicodeRange3,UnicodeRange4;
		public string VendorId;
		public ushort FsSelection, 
					  FirstCharIndex,LastCharIndex; 
		public short TypoAscender, 
					 TypoDescender,TypoLineGap; 
		public ushort WinAscent,WinDescent; 
		public uint CodePageRange1,CodePageRange2; 
		public short XHeight,CapHeight;
		public ushort DefaultChar, 
					  BreakChar,MaxContext;
		

		/// <summary>
		/// The mask here comes from ubepde.sqfaer(38) rather than from FsSelectionFlags.Bold.
		/// </summary>
		public bool IsBold => (FsSelection & ubepde.sqfaer(38)) > 0;

		/// <summary>
		/// For example, FsSelection 0x0041 gives 0x0041 &amp; 0x0001 = 1, so IsItalic is true.
		/// </summary>
		public bool IsItalic => (FsSelection & (ushort) FsSelectionFlags.Italic) > 0;

        public OS2Table(ubeoxd dictionary) : base(dictionary, TableTag)
		{
			DecodeTable();
		}

        public void DecodeTable()
		{
			try
			{
				Version = emtoyi.zjg();
				AvgCharWidth = emtoyi.zjf();
                WeightClass = emtoyi.zjg();
                WidthClass = emtoyi.zjg();
                FsType = emtoyi.zjg();
                SubscriptXSize = emtoyi.zjf();
                SubscriptYSize = emtoyi.zjf();
                SubscriptXOffset = emtoyi.zjf();
                SubscriptYOffset = emtoyi.zjf();
                SuperscriptXSize = emtoyi.zjf();
                SuperscriptYSize = emtoyi.zjf();
                SuperscriptXOffset = emtoyi.zjf();
                SuperscriptYOffset = emtoyi.zjf();
                StrikeoutSize = emtoyi.zjf();
                StrikeoutPosition = emtoyi.zjf();
                FamilyClass = emtoyi.zjf();
				
                // The byte and character counts here keep every later read aligned with the table.
                Panose = emtoyi.zjp(10);
                UnicodeRange1 = emtoyi.zji();
                UnicodeRange2 = emtoyi.zji();
                UnicodeRange3 = emtoyi.zji();
                UnicodeRange4 = emtoyi.zji();
                VendorId = emtoyi.zjo(4);
				
                FsSelection = emtoyi.zjg();
                FirstCharIndex = emtoyi.zjg();
                LastCharIndex = emtoyi.zjg();
                TypoAscender = emtoyi.zjf();
                TypoDescender = emtoyi.zjf();
                TypoLineGap = emtoyi.zjf();
                WinAscent = emtoyi.zjg();
                WinDescent = emtoyi.zjg();
				// A version 0 table ends after WinDescent, which leaves CodePageRange1,
				// CodePageRange2 and the version 2 fields at 0.
				if (Version < 1) return;
				
                CodePageRange1 = emtoyi.zji();
                CodePageRange2 = emtoyi.zji();
				// Version 1 ends after the code page ranges. Version 2 and above also read XHeight
				// through MaxContext, so a Version 3 table fills all five.
				if (Version < 2) return;

                XHeight = emtoyi.zjf();
                CapHeight = emtoyi.zjf();

                DefaultChar = emtoyi.zjg();
                BreakChar = emtoyi.zjg();

				MaxContext = emtoyi.zjg();
						
			}
            catch (Exception exc)
			{
                throw new InvalidOperationException(ubeonp.ylnnrk, exc);
			}
		}

	}
}
