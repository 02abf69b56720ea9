namespace IronPdf.Extensions
{
    /// <summary>Represents an imported table.</summary>
    internal sealed class ImportedTable : mumfdd
    {
        private readonly mumfdy source;

        /// <summary>Creates a new empty table.</summary>
        public ImportedTable(mumfdb font, mumfdd table) : base(null, table.jrwmlg.lugmdr)
        {
            jrwmlf = font;
            source = table.jrwmlg;
        }

        /// <summary>Calculate the checksum of the table</summary>
        public override void ujtjda()
        {
            base.ujtjda();
            jrwmlg.lugmdp = source.lugmdp;
            jrwmlg.lugmdn = source.lugmdn;
        }
        /// <summary>Write out to a font</summary>
        public override void ujtjdb(mumfdx writer)
        {
            writer.lbsitb(source.lugmdo.jrwmlf.tovone.jvbjbh, source.lugmdq, source.dtawtw);
        }
    }
}
