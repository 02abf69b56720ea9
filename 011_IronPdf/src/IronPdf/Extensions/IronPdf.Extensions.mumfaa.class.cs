/*
 * Wraps a PDF dictionary that can be built from a document, from another dictionary or from an
 * owner. It carries an ovjylr field, and its metadata is built once and shared by all instances.
 */
namespace IronPdf.Extensions
{
    sealed partial class mumfaa : mumevo
    {
        internal mumfhh ovjylr;

        internal mumfaa(mumewk owner)
            : base(owner == null ? null : owner.bmdbcr)
        {
        }



        public mumfaa(mumevp document) : base(document)
        {
        }

        public mumfaa(mumevo dictionary) : base(dictionary)
        {
            // Only this constructor calls gpknss after the base copy.
            gpknss();
        }

        internal override mumevg xrowlw
        {
            get
            {
                return mumfaa.enkrif.oicbaq;
            }
        }

        internal sealed class enkrif : mumevo.vjgohu.oykair
        {
            static mumevg meta;

            public static mumevg oicbaq
            {
                get
                {
                    // The metadata is created from enkrif on first use and cached for later calls.
                    var result = meta;

                    if (result == null)
                    {
                        result = mumeve.eicnsl(typeof(mumfaa.enkrif));

                        meta = result;
                    }


                    return result;
                }
            }
        }
    }
}
