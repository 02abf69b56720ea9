namespace IronPdf.Extensions
{
    /// <summary>
    /// A class for reading the 'cvt' table (used for TrueType instruction code).
    /// </summary>
    internal class CvtTable : pwwesr
    {
        public const string TableTag = "cvt ";
        /// <summary>
        /// The actual Control Value Table.
        /// </summary>
        private short[] controlValues;

        public CvtTable(pwwesp reader)
            : base(reader, pwweyr.bddbwd(@"cvt ", 58687))
        {
            ijmnme.Tag = pwweyr.bddbwd(@"cvt ", 58687);
            ijmnme = reader.fpvpox[pwweyr.bddbwd(@"cvt ", 58687)];
            ReadTable();
        }

        public void ReadTable()
        {
            try
            {
                int count = ijmnme.Length / pwweyq.fcnweh(5);
                controlValues = new short[count];
                for (int index = pwweyq.fcnweh(0); index < count; index += pwweyq.fcnweh(1))
                    controlValues[index] = ijmnmd.zjn();
            }

            catch (System.Exception ex)
            {
                throw new System.InvalidOperationException(pwwejb.kecldm, ex);
            }
        }
    }
}
