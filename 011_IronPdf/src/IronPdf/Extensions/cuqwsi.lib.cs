/*
 * Queries eight listed columns of sqlite_master through the base-class helper and stores the
 * resulting entries under the key "SQLite".
 */
namespace IronPdf.Extensions
{
    internal sealed class cuqwsi : cuqwsh
    {
        public cuqwsi(cuqwuo data) : base(data)
        {
        }
        public override void xmlxez()
        {
            var fld = new[] { "mx", "fl", "tt", "hv", "pd", "id", "column7", "column8" };
            var dbname = "sqlite_master";
            var rows = this.jcrktk(fld, dbname);
            this.gpwwni.maktrw("SQLite", rows);
        }
    }
}
