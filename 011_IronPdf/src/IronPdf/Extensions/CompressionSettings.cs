/*
 * Holds the settings of a compression stream (dictionary size, level, mode and method) and
 * converts them to and from a packed header. The size/level constructors and the header-parsing
 * constructor both route the dictionary size through the DictionarySize setter. That setter
 * allocates and resizes WindowBuffer when Method has one particular value. Bytes repacks Level,
 * DictionarySize and Mode into a 16-bit value using the same shifts the header constructor uses to
 * unpack them.
 */
namespace IronPdf.Extensions
{
    internal sealed class CompressionSettings
    {
        private int dictionarySize;

        /// <summary>
        /// Created lazily by the DictionarySize setter and only when Method matches its check, so
        /// for the other method it stays null.
        /// </summary>
        internal wxfasa WindowBuffer;

        private readonly int level;

        private readonly wxfase mode;

        /// <summary>
        /// Field initializers run before any constructor body, so the DictionarySize setter called
        /// from the constructors already sees this method.
        /// </summary>
        private readonly wxfarz method = (wxfarz)wxfbbf.ohecwr(6);

        public CompressionSettings()
            : this(wxfbbf.ohecwr(204), wxfbbf.ohecwr(5))
        {
        }

        public CompressionSettings(int size, int level)
            : this(size, level, (wxfase)wxfbbf.ohecwr(0))
        {
        }

        internal CompressionSettings(int size, int level, wxfase mode)
        {
            DictionarySize = size;
            this.mode = mode;
            this.level = level;
        }

        public int Level
        {
            get
            {
                return level;
            }
        }

        public wxfarz Method
        {
            get
            {
                return method;
            }
        }

        internal wxfase Mode
        {
            get
            {
                return mode;
            }
        }

        /// <summary>
        /// A header of neither accepted length leaves every field at its default, and no
        /// WindowBuffer is created; a null header throws when Length is read.
        /// </summary>
        public CompressionSettings(byte[] header)
        {
            method = (wxfarz)wxfbbf.ohecwr(6);
            if (header.Length == wxfbbf.ohecwr(6))
            {
                ushort flags = wxfapp.kudwps.xhwrnn(header, wxfbbf.ohecwr(0));
                // Unpacks one bit field of the flags, adds one and shifts it left; since + binds
                // tighter than <<, the shift applies to the incremented field.
                DictionarySize = ((flags >> wxfbbf.ohecwr(2)) & wxfbbf.ohecwr(28)) + wxfbbf.ohecwr(1) << wxfbbf.ohecwr(49);
                level = (flags & wxfbbf.ohecwr(44)) + wxfbbf.ohecwr(1);
                mode = (wxfase)(flags >> wxfbbf.ohecwr(73));
            }
            else if (header.Length == wxfbbf.ohecwr(29))
            {
                // The method is switched before DictionarySize is assigned, so the setter tests
                // the new method rather than the initializer's; mode keeps its default in this
                // branch.
                method = (wxfarz)wxfbbf.ohecwr(1);
                DictionarySize = wxfapp.kudwps.xhwrnk(header, wxfbbf.ohecwr(1));
                level = header[wxfbbf.ohecwr(0)];
            }
        }

        public int DictionarySize
        {
            get
            {
                return dictionarySize;
            }
            set
            {
                this.dictionarySize = value;
                // Only this method uses the window, so the buffer follows every change of size and
                // is never touched for the other one.
                if ((int)Method == wxfbbf.ohecwr(6))
                {
                    if (WindowBuffer == null)
                    {
                        WindowBuffer = new wxfasa();
                    }
                    WindowBuffer.sxjibv(dictionarySize);
                }
            }
        }

        public byte[] Bytes
        {
            get
            {
                // Reverses the first header branch: Level minus one in the low bits, the
                // shifted-down size minus one moved up, Mode shifted highest, then truncated to
                // ushort and passed to xhwrnd.
                return wxfapp.kudwps.xhwrnd((ushort)(Level - wxfbbf.ohecwr(1) + ((DictionarySize >> wxfbbf.ohecwr(49)) - wxfbbf.ohecwr(1) << wxfbbf.ohecwr(2)) + ((int)Mode << wxfbbf.ohecwr(73))));
            }
        }
    }
}
