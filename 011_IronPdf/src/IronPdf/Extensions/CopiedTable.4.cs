/*
 * Makes a table entry for directory dir from an existing fragment. mmtigv keeps the source entry's
 * kwjcav and kwjcat, and mmtigw passes the source fragment's bytes to the writer.
 */
namespace IronPdf.Extensions
{
    internal class CopiedTable : ubeoxf
    {
        readonly ubeoya sourceEntry;

        public CopiedTable(ubeoxd dir, ubeoxf existingFragment) : base(null, existingFragment.emtoyj.kwjcax)
        {
            emtoyi = dir;
            sourceEntry = existingFragment.emtoyj;
        }

        public override void mmtigv()
        {
            base.mmtigv();
            // These run after base.mmtigv, so the source entry's kwjcav and kwjcat replace
            // whatever base set.
            emtoyj.kwjcav = sourceEntry.kwjcav;
            emtoyj.kwjcat = sourceEntry.kwjcat;
        }

        public override void mmtigw(ubeoxz writer)
        {
            writer.ldbbrs(sourceEntry.kwjcau.emtoyi.rqnfwf.jtpqve, sourceEntry.kwjcaw, sourceEntry.mydnxn);
        }
    }
}
