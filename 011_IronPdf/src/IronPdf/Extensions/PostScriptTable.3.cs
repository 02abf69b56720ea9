/*
 * Decodes the 'post' table header into public fields during construction. It reads the version,
 * italic angle, underline position and thickness, the fixed-pitch value and four memory values, in
 * that order.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// 'post' (PostScript)
    /// </summary>
    internal class PostScriptTable : ubeoxf
    {
        public const string TableTag = "post";
		public int Version;
		public float ItalicAngle;
		public short UnderlinePosition,
					 UnderlineThickness;
		public ulong IsFixedPitch,MinMemType42,MaxMemType42,MinMemType1,
					 MaxMemType1;
      

        public PostScriptTable(ubeoxd rec) : base(rec, TableTag)
		{
			DecodeTable();					
		}

        public void DecodeTable()
		{
			try
			{
				Version = emtoyi.zjl();
		      
                // The raw zjl value is divided by ubepde.zlr(29) before it is stored.
                ItalicAngle = emtoyi.zjl() / ubepde.zlr(29);
               
                UnderlinePosition = emtoyi.zjm();
              
                UnderlineThickness = emtoyi.zjm();

                IsFixedPitch = emtoyi.zji();

                MinMemType42 = emtoyi.zji();
               
                MaxMemType42 = emtoyi.zji();
               
                MinMemType1 = emtoyi.zji();
                
                MaxMemType1 = emtoyi.zji();
				
			}
			catch(Exception ex)
			{
                // Wrapping the exception keeps the original failure as the inner exception.
                throw new InvalidOperationException(ubeonp.ylnnrk, ex);
			}

		}
    }
}
