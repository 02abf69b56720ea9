/*
 * Pushes one block through a fixed series of calls on the struct's own fields. The source goes
 * into SourceBlock and is combined with DequantizationTable. The two workspace blocks then go
 * through oqlitq.yhcxce, and WorkspaceBlock1 is scaled and written to the destination.
 */
namespace IronPdf.Extensions
{
    internal struct BlockPostProcessor
    {
        public oqlitp SourceBlock;
        public oqlitp WorkspaceBlock1;
        public oqlitp WorkspaceBlock2;
        public oqlitp DequantizationTable;
        private oqlhzx subSamplingDivisors;
        private readonly int reservedValue;

        public void ProcessBlockColorsInto(ref oqlito sourceBlock, in oqlira<float> destination, float maximumValue)
        {
            // block is a ref to the SourceBlock field, so each call below updates this struct's
            // field rather than a local copy.
            ref oqlitp block = ref SourceBlock;
            block.icrgke(ref sourceBlock);
            block.icrgkd(ref DequantizationTable);
            oqlitq.yhcxce(ref block, ref WorkspaceBlock1, ref WorkspaceBlock2);
            WorkspaceBlock1.icrgke(maximumValue);
            WorkspaceBlock1.icrgkd(in destination, subSamplingDivisors.brvqxs, subSamplingDivisors.brvqxt);
        }
    }
}
