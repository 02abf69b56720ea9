namespace IronPdf.Extensions
{
    /// <summary>
    /// A class for reading the prep table (used for TrueType instruction code)
    /// </summary>
    internal class PrepTable : pwwesr
    {
        public const string TableTag = "prep";
        /// <summary>
        /// The instructions that are read
        /// </summary>
        private byte[] instructions;

        public PrepTable(pwwesp reader) : base(reader, pwweyr.bddbwd("prep", 57437))
        {
            ijmnme.Tag = pwweyr.bddbwd(@"prep", 57437);
            ijmnme = reader.fpvpox[pwweyr.bddbwd(@"prep", 57437)];
            ReadTable();
        }

        public void ReadTable()
        {
            try
            {
                int count = ijmnme.Length;
                instructions = new byte[count];
                for (int index = pwweyq.fcnweh(0); index < count; index += pwweyq.fcnweh(1))
                    instructions[index] = ijmnmd.zjf();
            }

            catch (System.Exception ex)
            {
                throw new System.InvalidOperationException(pwwejb.kecldm, ex);
            }
        }
    }
}
