/*
 * Collects named field definitions, with lrohrz storing each lvmtjq under an lvmtfm built from its
 * name.
 */
namespace IronPdf.Extensions
{
    internal class lvmtjs : lvmtep
    {
        public lvmtjs() : base(lvmtfm.doculr)
        {
            
        }
        
        public void lrohrz(string name, lvmtjq type)
        {
            dfisuc(new lvmtfm(name), type);
        }
    }
}
