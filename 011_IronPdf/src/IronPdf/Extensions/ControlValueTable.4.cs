/*
 * Decodes the 'cvt ' table into a short array during construction, one value for every two record
 * bytes.
 */
using System;

namespace IronPdf.Extensions
{
    internal class ControlValueTable : ubeoxf
    {
        public const string TableTag = "cvt ";

		private short[] Values;

        public ControlValueTable(ubeoxd rec) : base(rec, TableTag)
		{
			emtoyj.Tag = TableTag;
			emtoyj = rec.rtkxnd[TableTag];
			DecodeTable();
		}

        public void DecodeTable()
		{
			try
			{
				// An odd length drops the last byte, so a length of 9 gives 4 values.
				var nums = emtoyj.Length/2;
				Values = new short[nums];
				
				for(int i = 0; i < nums;i++)
					Values[i] = emtoyi.zjm();
			  			
			}
			catch (Exception exc)
			{
				throw new InvalidOperationException(ubeonp.ylnnrk, exc);
			}
		}
	}
}
