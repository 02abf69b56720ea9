/*
 * Builds a curaod object that passes curapa.swfkwc to its base constructor and hands each value it
 * receives to nfwtpl under its own curapa key. The constructor does this for first and second.
 * Every property is write-only, so its setter only wraps the incoming value and hands it on: int
 * arrays become a curank of curapd items, and byte arrays and strings become curaql.
 */
namespace IronPdf.Extensions
{
    internal class curaqe : curaod
        {
            public curaqe(curapa first, curapa second)
                : base(curapa.swfkwc)
            {
                nfwtpl(curapa.swfkle, first);
                nfwtpl(curapa.swfkxe, second);
            }

            public int[] qakynx
            {
                set
                {
                    curank numbers = new curank();
                    // Visits value from index curcik.emplcv(0) in steps of curcik.emplcv(1),
                    // adding a curapd for each visited element. A null array throws at
                    // value.Length.
                    for (int index = curcik.emplcv(0); index < value.Length; index += curcik.emplcv(1))
                    {
                        numbers.jwhrml(new curapd(value[index]));
                    }

                    // Runs after the loop, so the curank passed on holds every item appended.
                    nfwtpl(curapa.swfkgb, numbers);
                }
            }

            public byte[] qakyny
            {
                set
                {
                    nfwtpl(curapa.swfkgp, new curaql(value));
                }
            }

            public string qakynz
            {
                set
                {
                    // Each string setter pairs value with a second string from curcin.empldf,
                    // using its own number.
                    nfwtpl(curapa.swfkhq, new curaql(value, curcin.empldf("", 61324)));
                }
            }

            public byte[] qakyoa
            {
                set
                {
                    // Unlike qakyny, this curaql goes through lsjikh with a flag from comparing
                    // curcik.emplcv(1) to zero before it is passed on.
                    nfwtpl(curapa.swfkhs, new curaql(value).lsjikh(curcik.emplcv(1) != 0));
                }
            }

            public curaoa qakyob
            {
                set
                {
                    nfwtpl(curapa.swfkpu, value);
                }
            }

            public string qakyoc
            {
                set
                {
                    nfwtpl(curapa.swfkpq, new curaql(value, curcin.empldf("", 61828)));
                }
            }

            public string Name
            {
                set
                {
                    nfwtpl(curapa.swfkqt, new curaql(value, curcin.empldf("", 61135)));
                }
            }

            public string qakyod
            {
                set
                {
                    nfwtpl(curapa.swfkul, new curaql(value, curcin.empldf("", 58460)));
                }
            }
        }
}
