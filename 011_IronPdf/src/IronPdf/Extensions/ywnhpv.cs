/*
 * Collects incoming ywnhnk elements into a ywnhsl state and later writes that state through a
 * ywnhqu writer. The constructor registers the object with the ywnhmy document and starts a fresh
 * state. Each element given to tyvhlt is converted into ywnhpq objects and pushed into the state.
 * The other overrides push a ywnhpz marker or set values on the state's current entry through
 * bmtqbj. tyvhlu hands the state to bmtqbr and then starts a new one.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class ywnhpv : ywnhna
    {
        /// <summary>
        /// Replaced in tyvhlu. After that, bjokto and the write methods see only the new, empty
        /// state.
        /// </summary>
        private ywnhsl pathState;

        protected ywnhpv(ywnhmy document, Stream stream) : base(document, stream)
        {
            document.bqettn(this);
            pathState = new ywnhsl();
        }

        public override bool tyvhlt(ywnhnk element)
        {
            // When yvtndv is set, or when conversion yields no objects, nothing is pushed and the
            // method returns early with the ywnjqh.llstbb(0) comparison.
            if (yvtndv)
            {
                return ywnjqh.llstbb(0) != 0;
            }

            var elements = pathState.bmtqbm().saifan(element);
            if (elements.Length == 0)
            {
                return ywnjqh.llstbb(0) != 0;
            }

            for (int index = ywnjqh.llstbb(0); index < elements.Length; index += ywnjqh.llstbb(1))
            {
                // Null entries are skipped. The rest are pushed in array order, so a setter
                // followed by its ywnhpy stays in that order.
                if (elements[index] != null)
                {
                    pathState.bmtqbg(elements[index]);
                }
            }

            return ywnjqh.llstbb(1) != 0;
        }

        public override void tyvhlu()
        {
            // Nothing happens unless yvtndt is set. The base call runs first, then the state goes
            // with yvtndw to bmtqbr, and only then is the state replaced.
            if (!yvtndt)
            {
                return;
            }

            base.tyvhlu();
            pathState.bmtqbr(yvtndw);
            pathState = new ywnhsl();
        }

        public ywnhsn bjokto()
        {
            return pathState.bmtqbk();
        }

        public static ywnhpv bjoktp(ywnhmy document, Stream stream)
        {
            return new ywnhpv(document, stream);
        }

        public void bjoktq(Stream output)
        {
            bjoktr(output, null);
        }

        public void bjoktr(Stream output, ywnhpp[] filters)
        {
            // Writing the whole state requires yvtndt. Otherwise ywnhmz is thrown before any
            // writer is created.
            if (!yvtndt)
            {
                throw new ywnhmz(ywnjqk.llstbl("", 60008));
            }

            var writer = new ywnhqu(yvtnds);
            // A null array skips the loop. Filters are added in array order, and null entries are
            // passed on unchanged.
            if (filters != null)
            {
                for (int index = ywnjqh.llstbb(0); index < filters.Length; index += ywnjqh.llstbb(1))
                {
                    writer.syvvpy(filters[index]);
                }
            }

            writer.syvvqq(output, pathState);
        }

        public void bjokts(ywnhnk element, FileStream output)
        {
            bjoktt(element, output, null);
        }

        public void bjoktt(ywnhnk element, FileStream output, ywnhpp[] filters)
        {
            // Unlike bjoktr and bjoktv, this does not check yvtndt. It passes the given element
            // together with the current state to syvvqr.
            var writer = new ywnhqu(yvtnds);
            if (filters != null)
            {
                for (int index = ywnjqh.llstbb(0); index < filters.Length; index += ywnjqh.llstbb(1))
                {
                    writer.syvvpy(filters[index]);
                }
            }

            writer.syvvqr(element, output, pathState);
        }

        public void bjoktu(Stream output, ywnhqs options)
        {
            bjoktv(output, options, null);
        }

        public void bjoktv(Stream output, ywnhqs options, ywnhpp[] filters)
        {
            if (!yvtndt)
            {
                throw new ywnhmz(ywnjqk.llstbl("", 62556));
            }

            var writer = new ywnhqu(yvtnds);
            if (filters != null)
            {
                for (int index = ywnjqh.llstbb(0); index < filters.Length; index += ywnjqh.llstbb(1))
                {
                    writer.syvvpy(filters[index]);
                }
            }

            writer.syvvqs(output, pathState, options);
        }

        public override bool tyvhlv()
        {
            // Pushes a ywnhpz on the current state, the same type ywnhpu builds for one of the
            // dictionary keys.
            pathState.bmtqbg(new ywnhpz(pathState));
            return ywnjqh.llstbb(1) != 0;
        }

        public override void tyvhlw()
        {
            base.tyvhlw();
            pathState.bmtqbo();
        }

        public override void osyctx()
        {
            // Sends null through the same bnnfdc call that the ywmftn setter uses with a value.
            // osycty does the same through bnnfdd for ywmfto.
            pathState.bmtqbj().bnnfdc(null);
        }

        public override void osycty()
        {
            pathState.bmtqbj().bnnfdd(null);
        }

        public override void osyctz()
        {
        }

        public void bjoktw(bool value)
        {
            pathState.bmtqbq(value);
        }

        public override bool osycuc(float first, float second, float third, float fourth)
        {
            // Each value is scaled by ywnjqh.llstbe(94) and then cast to int, which truncates
            // toward zero: a scaled 12.9 becomes 12 and -12.9 becomes -12. Note the mapping: first
            // goes to osvqsb and fourth goes to osvqsa.
            pathState.bmtqbj().bnnfcz().osvqsb((int)(first * ywnjqh.llstbe(94)));
            pathState.bmtqbj().bnnfcz().osvqsc((int)(second * ywnjqh.llstbe(94)));
            pathState.bmtqbj().bnnfcz().osvqsd((int)(third * ywnjqh.llstbe(94)));
            pathState.bmtqbj().bnnfcz().osvqsa((int)(fourth * ywnjqh.llstbe(94)));
            return ywnjqh.llstbb(1) != 0;
        }

        public override bool osycud(ywnhog value)
        {
            pathState.bmtqbj().bnnfcz().osvqsf(value);
            return ywnjqh.llstbb(1) != 0;
        }

        public override ywnhni ywmftn
        {
            set { pathState.bmtqbj().bnnfdc(value); }
        }

        public override ywnhni ywmfto
        {
            set { pathState.bmtqbj().bnnfdd(value); }
        }

        public override int ywmftp
        {
            set { }
        }
    }
}
