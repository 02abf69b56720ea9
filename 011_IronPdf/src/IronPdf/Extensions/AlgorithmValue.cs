/*
 * Holds an immutable pairing of an optional algorithm identifier with a value of any type; both
 * are set once in a constructor and only read back through the two properties.
 */
namespace IronPdf.Extensions
{
    internal class AlgorithmValue
    {
        private readonly AlgorithmIdentifier _algorithm;
        private readonly object _value;

        /// <summary>
        /// Leaves Algorithm null, so readers must allow for a value with no algorithm.
        /// </summary>
        public AlgorithmValue(object value)
        {
            _algorithm = null;
            _value = value;
        }

        public AlgorithmValue(AlgorithmIdentifier algorithm, byte[] value)
        {
            _algorithm = algorithm;
            _value = value;
        }

        public AlgorithmValue(AlgorithmIdentifier algorithm, object value)
        {
            _algorithm = algorithm;
            _value = value;
        }

        public AlgorithmIdentifier Algorithm
        {
            get { return _algorithm; }
        }

        public object Value
        {
            get { return _value; }
        }
    }
}
