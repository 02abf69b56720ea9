/*
 * Holds the working state of a JSON populator in public fields: the target document, a stack of
 * open containers, a text buffer with its size settings, options and parsing flags. The second
 * constructor carries settings over from an existing context but starts with empty per-run state.
 */
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
    internal class JsonPopulatorBaseContext
    {
        public object Document;

        public Stack _Container;

        public ContainerMapper _ContainerMapper;

        public object _MemberValue;

        public bool _ParsingKey;

        public bool _Write;

        public int _BufferSegmentSize = ConstantTable.Get(1319);

        public PopulatorOptions _Options;

        public StringBuilder _Buffer;

        public int _BufferLimit = ConstantTable.Get(186);

        public  JsonPopulatorBaseContext()
        {
            // Define the buffer
            _Buffer = new StringBuilder();

            _Options = new PopulatorOptions();
            _Container = new Stack();
            _ContainerMapper = ContainerMappers.GetDefault();

            _Write = ConstantTable.Get(0) != 0;
        }

        /// <summary>
        /// Document, _ParsingKey and _MemberValue start unset here; only the options, mapper and
        /// buffer sizes come from the source context.
        /// </summary>
        public  JsonPopulatorBaseContext(JsonPopulatorBaseContext jpbc)
        {
            _Options = jpbc._Options;
            _BufferLimit = jpbc._BufferLimit;

            _ContainerMapper = jpbc._ContainerMapper;
            _Container = new Stack();
            _Buffer = new StringBuilder();

            _BufferSegmentSize = jpbc._BufferSegmentSize;

            _Write = ConstantTable.Get(0) != 0;
            _MemberValue = null;
        }
    }
}
