/*
 * A wwbozo node that keeps a SortKeyComparer of sort expressions and an input node, accepts only
 * input whose yseebs is kjbnle or kjbnlr, and reports kjbnle itself.
 */
using System.Collections;
using System.Collections.Generic;

#pragma warning disable CS1591

namespace IronPdf.Extensions
{
    internal sealed partial class SortQuery : wwbozo
    {
        private SortKeyComparer comparer;
        private wwbozo input;

        public override void yduvpm() => nnlilu = wwbpct.dulxbi(0);

        public override void vmscvm(wwbpbw context)
        {
            // The input handles vmscvm first, so the type check below reads it after that call.
            input.vmscvm(context);

            if (input.yseebs != wwbpci.kjbnle && input.yseebs != wwbpci.kjbnlr)
            {
                throw wwbpce.Create(wwbpbc.hacdrq);
            }
        }

        /// <summary>
        /// Forwards to the comparer, so kjbnle and kjbnlr expressions get wrapped and the arrays
        /// grow there.
        /// </summary>
        internal void AddSort(wwbozo expression, IComparer comparer) => this.comparer.AddSort(expression, comparer);

        public override wwbpcq yduvpl() => new SortQuery(this);

        public override wwbpci yseebs
        {
            get => wwbpci.kjbnle;
        }

        public override int ypjmiz
        {
            get => nnlilu;
        }

        public override wwbozn ypjmjc
        {
            get => (wwbozn)wwbpct.dulxbi(33);
        }

        public override void vmscvn(wwbouv writer)
        {
            writer.sssjbf(GetType().Name);
            writer.sssjbi(wwbpcs.dulxbi(485737), wwbpcs.dulxbi(485755));
            input.vmscvn(writer);
            writer.vwnjwi();
        }
    }
}
