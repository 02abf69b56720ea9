/*
 * Only locates the font's entry for this table. ReadTable is empty, so constructing it reads no
 * table data.
 */
namespace IronPdf.Extensions
{
    internal class GsubTable : dttmgr
    {
        public const string TableTag = "GSUB";

        public GsubTable(dttmgq font) : base(font, dttmlo.bbcvlm("", 60262))
        {
            xojgmg.yqvhkf = dttmlo.bbcvlm("", 60262);
            xojgmg = font.ebriot[dttmlo.bbcvlm("", 60262)];
            ReadTable();
        }

        public void ReadTable()
        {
        }
    }
}
