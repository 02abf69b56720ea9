/*
 * A bin kind whose results carry two parameters, a numeric first and a text second, together with
 * one integer value.
 */
namespace IronPdf.Extensions
{
    internal class DualParameterBin : BinBase
    {
        protected DualParameterBin() { }
        public DualParameterBin(BinType nif) : base(nif) { }

        public override IBin Clone
        {
            get
            {
                // Builds the copy through the protected parameterless constructor, then sets each
                // property from this instance.
                return new DualParameterBin
                {
                    Type = Type,
                    Label = Label,
                    Start = Start,
                    End = End,
                    Data = Data
                };
            }
        }

        internal override BinResults CreateResults(int value)
        {
            // Each call takes the next id from BinIds, so every results object gets its own id.
            BinResults results = new BinResults(BinIds.Next());
            results.AddParameter(BinParmType.First, (BinValType)BinParmType.Numeric);
            results.AddParameter(BinParmType.Second, (BinValType)BinParmType.Text);
            results.SetValue(value);

            return results;
        }

    }
}
