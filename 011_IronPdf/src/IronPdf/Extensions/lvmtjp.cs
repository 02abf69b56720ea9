/*
 * Builds an lvmtep tagged doculo whose docvel entry depends on the constructor's type: docviz (1)
 * and docviy (2) pick two fixed names, and docvix (0) or any other value picks the default. The
 * setters then store a string, an lvmtjs and an lvmtjt under their own keys.
 */
namespace IronPdf.Extensions
{
    internal class lvmtjp : lvmtep
    { 
        public const int docvix = 0;
        public const int docviy = 2;
        public const int docviz = 1;
        
        public lvmtjp(int type) : base(lvmtfm.doculo)
        {
        if (type == 1)
        {
            dfisuc(lvmtfm.docvel, lvmtfm.docvbt);
            return;
        }
        if (type == 2)
        {
            dfisuc(lvmtfm.docvel, lvmtfm.docurf);
            return;
        }
        dfisuc(lvmtfm.docvel, lvmtfm.docump);
        }
       
        public string tajuqy
        {
            set
            {
                dfisuc(lvmtfm.docump, new lvmtgx(value, null));
            }
        }

        public lvmtjs Schema
        {
            set
            {
                dfisuc(lvmtfm.docvaa, value);
            }
            get
            {
                return (lvmtjs)avnw(lvmtfm.docvaa);
            }
        }
        
        public lvmtjt Sort
        {
            set
            {
                dfisuc(lvmtfm.docvar, value);
            }
        }
        
    }
}
