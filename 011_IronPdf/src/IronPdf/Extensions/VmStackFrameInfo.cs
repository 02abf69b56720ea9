/*
 * Pairs a method name with an optional sequence point, for display.
 */
namespace IronPdf.Extensions
{
    internal struct VmStackFrameInfo
    {
        public readonly string MethodName;
        public readonly VmSequencePoint SequencePoint;

        public VmStackFrameInfo(string methodName, VmSequencePoint sequencePoint)
        {
            this.MethodName = methodName;
            this.SequencePoint = sequencePoint;
        }

        /// <summary>
        /// With no sequence point the conditional yields null, and concatenating null adds nothing,
        /// so only the method name is left.
        /// </summary>
        public override string ToString()
        {
            return this.MethodName + (this.SequencePoint == null ? null : ggakdc.aibjvo(503319) + this.SequencePoint);
        }
    }
}
