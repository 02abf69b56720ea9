/*
 * Create chooses a reader object for an item by testing its runtime type against five types,
 * returning null for any other type. An XElementReader instance wraps one fvduwb and fills it:
 * ReadAttribute copies two recognised attributes into its fields, and ReadContent joins the text
 * under the current element.
 */
namespace IronPdf.Extensions
{
    class XElementReader
    { 
        private readonly fvduwb element; 

        public static fvdutg Create( fvduwb item ) 
        { 
            // The tests run in order and the first match wins.
            if ( item is fvduwd ) return new fvduxv( ( fvduwd )item ); 

            if ( item is fvduwe ) return new fvduxw( ( fvduwe )item ); 

            if ( item is fvduwf ) return new fvduxx( ( fvduwf )item ); 

            if ( item is fvduwg ) return new fvduyh( ( fvduwg )item ); 

            if ( item is fvduwh ) return new fvduyi( ( fvduwh )item ); 

            return null; 
        } 

        public XElementReader( fvduwb item ) 
        { 
            element = item; 
        }

        public bool ReadAttribute( System.Xml.XmlReader reader ) 
        { 
            string name = reader.Name;

            // The name comparison is ordinal and case-sensitive; returning false leaves any other
            // attribute for the caller to handle.
            if ( name == fvdvhf.lgbvvv( fvedlo.igfdbp( 106145 ), fvedlp.igfdbs( 1369 ) ) )
            {
                element.vqhmwx = reader.Value;
                return true; 
            } 

            if ( name == fvdvhf.lgbvvv( fvedlo.igfdbp( 106154 ), fvedlp.igfdbs( 2113 ) ) )
            {
                // ToDateTimeOffset throws FormatException on text that is not a valid
                // xsd:dateTime; taking .DateTime keeps the written clock time and drops the
                // offset.
                element.vqhmwz = new System.DateTime?( System.Xml.XmlConvert.ToDateTimeOffset( reader.Value ).DateTime );
                return true; 
            } 

            return false;
        } 

        public string ReadContent( System.Xml.XmlReader reader ) 
        { 
            // The node type is captured before MoveToElement, because that call moves an attribute
            // position onto its owning element.
            bool isElement = reader.NodeType == System.Xml.XmlNodeType.Element;
            reader.MoveToElement();

            if ( isElement )
            {
                // For <a/> this returns "" without advancing, and for <a></a> the check after Read
                // does the same.
                if ( reader.IsEmptyElement ) { return string.Empty; }
                if ( !reader.Read() ) { throw new System.InvalidOperationException( fvdvhf.lgbvvv( fvedlo.igfdbp( 106123 ), fvedlp.igfdbs( 241 ) ) ); }
                if ( reader.NodeType == System.Xml.XmlNodeType.EndElement ) { return string.Empty; }
            }

            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            // Adjacent text, whitespace and CDATA nodes are joined, so "<a>x<![CDATA[y]]></a>"
            // gives "xy"; the loop stops on the first other node and leaves the reader there.
            while ( reader.NodeType == System.Xml.XmlNodeType.Text
                || reader.NodeType == System.Xml.XmlNodeType.Whitespace
                || reader.NodeType == System.Xml.XmlNodeType.CDATA
                || reader.NodeType == System.Xml.XmlNodeType.SignificantWhitespace )
            {
                builder.Append( reader.Value );
                if ( !reader.Read() ) { break; }
            }

            return builder.ToString();
        } 
    }
}
