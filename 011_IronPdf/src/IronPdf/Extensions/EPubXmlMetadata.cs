/*
 * Moves a wxevml metadata object between XML and memory. xgxiou scans the reader to its end and
 * takes srqgag from one attribute of one element and srqgah from the text of another. xgxiov
 * writes srqgag as an attribute and srqgah as a child element, skipping each value that
 * wxevno.oipcbd flags. The attribute is written first, so the writer must have an open start
 * element with no content yet when xgxiov runs.
 */
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class EPubXmlMetadata :
        XmlSerializable,
        wxevov
    {
        private readonly wxevml                      metadata;
        public EPubXmlMetadata( wxevml source ) : base( source )
        {
            metadata = source;
        }
        public void xgxiou( object input )
        {
            XmlReader reader = input as XmlReader;
            if( reader == null )
                return;
            while( reader.Read() )
            {
                switch( reader.NodeType )
                {
                    case XmlNodeType.Element:
                        if( reader.Name == wxevyi.bawrqv(wxfbbi.ohecxb("", 62021), wxfbbf.ohecwr(1025)) )
                        {
                            int index = wxfbbf.ohecwr(0);
                            while( index < reader.AttributeCount )
                            {
                                reader.MoveToAttribute( index );
                                // Attributes that the base class reports as ignored are skipped
                                // before the name check, so they never reach srqgag.
                                if( !IsIgnoredAttribute( reader ) )
                                {
                                    if( reader.Name == wxevyi.bawrqv(wxfbbi.ohecxb("", 63699), wxfbbf.ohecwr(1026)) )
                                        metadata.srqgag = reader.Value;
                                }
                                index += wxfbbf.ohecwr(1);
                            }
                        }
                        else if( reader.Name == wxevyi.bawrqv(wxfbbi.ohecxb("", 60548), wxfbbf.ohecwr(1027)) )
                            metadata.srqgah = Read( reader );
                        break;
                    default:
                        break;
                }
            }
        }
        public void xgxiov( object output )
        {
            XmlWriter writer = output as XmlWriter;
            if( writer == null )
                return;
            if( ( !wxevno.oipcbd( metadata.srqgag ) ) )
                writer.WriteAttributeString( wxevyi.bawrqv(wxfbbi.ohecxb("", 60282), wxfbbf.ohecwr(1028)), metadata.srqgag );
            if( ( !wxevno.oipcbd( metadata.srqgah ) ) )
                writer.WriteElementString( wxevyi.bawrqv(wxfbbi.ohecxb("", 57885), wxfbbf.ohecwr(1029)), metadata.srqgah );
        }
    }
}
