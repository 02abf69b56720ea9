/*
 * Reads and writes the two values of a wxevmm root-file record as XML attributes. xgxiou walks the
 * reader to its end. On each occurrence of one element name it copies one attribute into pwxfrn,
 * and an attribute under either of two other names into pwxfro. xgxiov writes each value that
 * wxevno.oipcbd does not flag as a single attribute. Because xgxiov only emits attributes, the
 * caller has to open the enclosing element before calling it and close it afterwards.
 */
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class EPubXmlRootFile :
        XmlSerializable,
        wxevov
    {
        private readonly wxevmm rootFile;
        public EPubXmlRootFile( wxevmm source ) : base( source )
        {
            rootFile = source;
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
                        if( reader.Name == wxevyi.bawrqv(wxfbbi.ohecxb("", 62617), wxfbbf.ohecwr(1030)) )
                        {
                            int index = wxfbbf.ohecwr(0);
                            while( index < reader.AttributeCount )
                            {
                                reader.MoveToAttribute( index );
                                // Attributes the base class ignores are passed over, so they
                                // cannot set either field.
                                if( !IsIgnoredAttribute( reader ) )
                                {
                                    string name = reader.Name;
                                    if( name == wxevyi.bawrqv(wxfbbi.ohecxb("", 62967), wxfbbf.ohecwr(1031)) )
                                        rootFile.pwxfrn = reader.Value;
                                    else if( name == wxevyi.bawrqv(wxfbbi.ohecxb("", 62235), wxfbbf.ohecwr(1032)) ||
                                             name == wxevyi.bawrqv(wxfbbi.ohecxb("", 62425), wxfbbf.ohecwr(1033)) )
                                        rootFile.pwxfro = reader.Value;
                                }
                                index += wxfbbf.ohecwr(1);
                            }
                        }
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
            if( ( !wxevno.oipcbd( rootFile.pwxfrn ) ) )
                writer.WriteAttributeString( wxevyi.bawrqv(wxfbbi.ohecxb("", 59977), wxfbbf.ohecwr(1034)), rootFile.pwxfrn );
            if( ( !wxevno.oipcbd( rootFile.pwxfro ) ) )
                writer.WriteAttributeString( wxevyi.bawrqv(wxfbbi.ohecxb("", 58223), wxfbbf.ohecwr(264)), rootFile.pwxfro );
        }
    }
}
