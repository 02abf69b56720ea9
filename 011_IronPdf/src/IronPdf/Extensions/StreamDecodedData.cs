/*
 * Holds five byte arrays with their int lengths, plus two int and bool pairs, all tied to the
 * context object given at construction. Any code can read the values. Only this assembly can set
 * most of them, but Data5 and Length5 have public setters.
 */
namespace IronPdf.Extensions
{
    internal class StreamDecodedData : ofotvp
    {
        /// <summary>
        /// Kept private, so code outside this class must supply a context to create an instance.
        /// </summary>
        private StreamDecodedData()
        {
        }

        internal StreamDecodedData(ofotnq context)
        {
            Context = context;
        }


        private byte[] data1;
        private int length1;
        private byte[] data2;
        private int length2;
        private byte[] data3;
        private byte[] data4;
        private int length3;
        private int length4;
        private byte[] data5;
        private int length5;
        /// <summary>
        /// Assigned once in the constructor and readonly after that, so an instance stays bound to
        /// one context.
        /// </summary>
        internal readonly ofotnq Context;
        public int Value1;
        public bool Flag1;
        public int Value2;
        public bool Flag2;

        public byte[] Data1 { get => data1; internal set => data1 = value; }

        public int Length1 { get => length1; internal set => length1 = value; }

        public byte[] Data2 { get => data2; internal set => data2 = value; }

        public int Length2 { get => length2; internal set => length2 = value; }

        public byte[] Data3 { get => data3; internal set => data3 = value; }

        public byte[] Data4 { get => data4; internal set => data4 = value; }

        public int Length3 { get => length3; internal set => length3 = value; }

        public int Length4 { get => length4; internal set => length4 = value; }

        public byte[] Data5 { get => data5; set => data5 = value; }

        public int Length5 { get => length5; set => length5 = value; }
    }
}
