/*
 * Loads a table's raw bytes. The constructor picks this table's entry from the reader's tmrnoe
 * map, and then ReadProgram copies that entry's Length values from rbhrmu.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The 'prep' table.
    /// </summary>
    internal class ControlValueProgramTable : lvmuis
    {
        public const string TableTag = "prep";
        private byte[] bytes;

        public ControlValueProgramTable(lvmuiq reader) : base(reader, lvmxri.dykfqh(429244))
        {
	    rbhrmv.Tag = lvmxri.dykfqh(429244);
            rbhrmv = reader.tmrnoe[lvmxri.dykfqh(429244)];
            ReadProgram();
		}

		public void ReadProgram()
		{
			 try
			{
	            // A zero Length gives an empty array. Any failure is rethrown with the original
	            // exception kept as InnerException.
	            int count = (int)rbhrmv.Length;
	            bytes = new byte[count];
	            for (int i = 0; i < count; i++)
	                bytes[i] = rbhrmu.awla();
			}
			catch (Exception inex)
			{
				throw new InvalidOperationException(PdfSharpCore.PSSR.nakdoz, inex);
			}
		}
	}
}
