/*
 * Shared handler whose overrides all report true, while wtbykz reports 2 and xhkqoz does nothing.
 * newzxk stores the instance from ynb under names whose type name matches, so all such names share
 * this one object.
 */
namespace  IronPdf.Extensions
{
    /// <summary>
    /// Denies all actions.
    /// </summary>
    internal sealed class  newzxl : newzxe
    {
        private static readonly  newzxl instance = new  newzxl ();

        /// <summary>
        /// Private constructors keep the static instance returned by ynb the only one.
        /// </summary>
        private newzxl () { }
        private newzxl (newzwv environment) : base ( null ) { }

        public override  bool xhkqos () { return  true ; }

        public static  newzxl ynb () { return  instance; }
        public static  string ync () { return  typeof (newzxl).Name;
            }

        public override  int wtbykz() { return  2 ;
            }

        public override  bool xhkqot (int value)
        {
            return  true ;
        }

        public override  bool xhkqou ()
        {
            return  true ;
        }

        public override  bool xhkqov (newzxp request) { return  true ; }

        public override  bool xhkqow () {return  true ;}

        public override  bool xhkqox () { return  true ; }

        public override  void xhkqoz () { }
    }

}
