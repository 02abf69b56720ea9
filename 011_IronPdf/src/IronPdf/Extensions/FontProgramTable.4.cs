using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// 'fpgm' (Font Program)
    /// </summary>
    /// <remarks>
    /// This table is similar to the cvt Program, except that it is only 
    /// run once, when the font is first used. It is used only for FDEFs and IDEFs. 
    /// Thus the CVT Program need not contain function defintions. However, 
    /// the CVT Program may redefine existing FDEFs or IDEFs.
    /// </remarks>
    internal class FontProgramTable : ubeoxf
    {
        public const string TableTag = "fpgm";
        private byte[] Instructions;


        public FontProgramTable(ubeoxd rec) : base(rec, TableTag)
		{
			emtoyj.Tag = TableTag;
			emtoyj = rec.rtkxnd[TableTag];
			DecodeTable();
		}

        public void DecodeTable()
        { 
               try
               {
                   var length = emtoyj.Length;
		      
                   Instructions = new byte[length];

                   for(int i = 0; i < length; i++)
                       Instructions[i] = emtoyi.zje();
               }
               catch(Exception exc)
               {
                   throw new InvalidOperationException(ubeonp.ylnnrk, exc);
               }
        }
    }
}
