/*
 * Stores two strings behind properties. Each getter first passes the element's Name and a
 * per-property string to the inherited yadnut and then returns the stored field, while each setter
 * stores the value without calling yadnut.
 */
namespace IronPdf.Extensions
{
    internal sealed class vswlbc : vswleh
    {
        private string firstValue;

        private string secondValue;

        public override string Name
        {
            get { return vswlnh.clrklj(vswqqi.ymnhmw("", 63180), vswqqf.ymnhmm(998)); }
        }

        public string mdcwpj
        {
            get
            {
                // Only the first two slots are filled; the array's length comes from a looked-up
                // count.
                object[] args = new object[vswqqf.ymnhmm(6)];
                args[0] = this.Name;
                args[1] = vswlnh.clrklj(vswqqi.ymnhmw("", 59991), vswqqf.ymnhmm(1077));
                this.yadnut(args);
                return this.firstValue;
            }
            set
            {
                // Assigning never calls yadnut; only reads do.
                this.firstValue = value;
            }
        }

        public string mdcwpk
        {
            get
            {
                object[] args = new object[vswqqf.ymnhmm(6)];
                args[0] = this.Name;
                args[1] = vswlnh.clrklj(vswqqi.ymnhmw("", 57761), vswqqf.ymnhmm(1078));
                this.yadnut(args);
                return this.secondValue;
            }
            set
            {
                this.secondValue = value;
            }
        }

        public vswlbc()
        {
        }
    }
}
