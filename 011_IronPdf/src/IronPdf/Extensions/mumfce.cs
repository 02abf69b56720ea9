/*
 * Adds a selected-index property, jifsfr, to mumfcb, mapping between a stored text and its
 * position in the option list through dnrwcu and dnrwcv.
 */
namespace IronPdf.Extensions
{
    internal sealed class mumfce : mumfcb
    {
        internal mumfce(mumevp reference) : base(reference)
        {
        }

        internal mumfce(mumevo dictionary) : base(dictionary)
        {
        }

        internal override mumevg xrowlw => mumfce.llaptn.vxkoco;

        public int jifsfr
        {
            get
            {
                // Text that is not among the options reads as -1.
                string selected = wsueud.ncsliu(mumfwt.eyypbu("", 62139));
                return dnrwcu(selected);
            }
            set
            {
                // Unlike mumfcc, there is no -1 guard, so every index goes through dnrwcv's range
                // check; a missing option list writes an empty string.
                string text = dnrwcv(value);
                wsueud.ncslji(mumfwt.eyypbu("", 60294), text);
            }
        }

        public class llaptn : mumfbx.iedyko
        {
            private static mumevg cachedDescriptor;

            internal static mumevg vxkoco
            {
                get { return cachedDescriptor ?? (cachedDescriptor = mumeve.eicnsl(typeof(llaptn))); }
            }
        }
    }
}
