/*
 * Abstract base over pwwelc whose metadata comes from the nested qglheg, which declares the PDF
 * key names "/S" and "/Type" and builds its pwweku description once, on first access, and then
 * reuses it from a static field.
 */
namespace IronPdf.Extensions
{
    abstract class pwweqe : pwwelc
    {
        internal pwweqe(pwweld document) : base(document)
        {
            ytejvy.lgcrnc(pwweyr.bddbwd("", 58919), pwweyr.bddbwd("", 59243));
        }

        internal override pwweku yucroz
        {
            get
            {
                return pwweqe.qglheg.ybdqll;
            }
        }

        public new class qglheg : pwweks
        {
            [pwwekf(pwweke.pmympf | pwweke.pmymqf)]
            public const string tfrclo = "/S";

            [pwwekf(pwweke.pmympf | pwweke.pmymqe)]
            public const string tfrciu = "/Type";

            static pwweku meta;

            internal static pwweku ybdqll
            {
                get
                {
                    var result = meta;
                    // The loop body runs at most once: on the first read it builds the metadata
                    // through dftdpc and caches it, so later reads skip the build.
                    while (result == null)
                    {
                        result = dftdpc(typeof(pwweqe.qglheg));
                        meta = result;
                        break;
                    }

                    return result;
                }
            }
        }
    }
}
