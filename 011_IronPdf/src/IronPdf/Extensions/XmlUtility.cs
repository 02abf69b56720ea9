/*
 * Turns XML, given either as an XContainer or as a string, into a byte array of UTF-16 text with
 * no indentation and no XML declaration. Both public overloads build an XmlReader and pass it to
 * WriteToBytes, which hands every node to apotuo together with a writer over a memory stream. The
 * string overload also drops processing instructions and comments while reading.
 */
namespace IronPdf.Extensions
{
    sealed partial class XmlUtility
    { 
        private bool flag;

        public XmlUtility() 
        { 
        } 

        public byte[] ToBytes(System.Xml.Linq.XContainer container) 
        { 
            // The reader is disposed in the finally block, so it is released even when
            // WriteToBytes throws.
            System.Xml.XmlReader reader = container.CreateReader(); 

            try 
            { 
                return WriteToBytes(reader); 
            } 
            finally 
            { 
                if (reader != null) 
                { 
                    ((System.IDisposable)reader).Dispose(); 
                } 
            } 
        } 

        public byte[] ToBytes(string xml) 
        { 
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.IgnoreProcessingInstructions = true;
            settings.IgnoreComments = true;

            System.IO.StringReader text = new System.IO.StringReader(xml);
            // A null string makes the StringReader constructor throw ArgumentNullException;
            // malformed XML only throws later, from Read inside WriteToBytes.
            System.Xml.XmlReader reader = System.Xml.XmlReader.Create((System.IO.TextReader)text, settings);
            byte[] result;
            try
            {
                result = WriteToBytes(reader); 
            } 
            finally 
            {
                if (reader != null)
                { 
                    ((System.IDisposable)reader).Dispose(); 
                } 
            }
            return result;
        } 

        private byte[] WriteToBytes(System.Xml.XmlReader reader) 
        { 
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Indent = false;
            settings.Encoding = System.Text.Encoding.Unicode;
            settings.OmitXmlDeclaration = true;

            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create((System.IO.Stream)stream, settings);
            try
            {
                while (true) 
                {
                    // Read returns false at the end of input, which ends the loop; apotuo gets the
                    // reader positioned on each node in turn.
                    bool hasNode = reader.Read(); 
                    if (hasNode)
                    { 
                        apotuo(reader, writer); 
                    } 
                    else 
                    {
                        break; 
                    }
                }
            } 
            finally 
            {
                // The writer is disposed before ToArray so that its buffered output has been
                // flushed into the stream; reading the stream earlier could return incomplete
                // bytes.
                if (writer != null)
                { 
                    ((System.IDisposable)writer).Dispose(); 
                } 
            } 
            byte[] result;
            result = stream.ToArray();
            return result;
        } 
    }
}
