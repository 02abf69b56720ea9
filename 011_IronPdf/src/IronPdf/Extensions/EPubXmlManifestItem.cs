/*
 * Moves one manifest item between XML and the wxevmn object given to the constructor, which both
 * directions read and write through the item field. xgxiou walks the XmlReader to its end: it
 * visits the attributes of one element kind through the base IsIgnoredAttribute, fills ifknph from
 * one child element's text, and fills ifknpi by Base64-decoding another's. xgxiov writes those two
 * values back as child elements and leaves out any that are absent. Both methods do nothing when
 * the argument is not of the expected reader or writer type.
 */
using System;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class EPubXmlManifestItem :
        XmlSerializable,
        wxevov
    {
        private readonly wxevmn item;
        public EPubXmlManifestItem( wxevmn source ) : base( source )
        {
            item = source;
        }
        public void xgxiou( object input )
        {
            // Any argument that is not an XmlReader, null included, makes the cast yield null, so
            // nothing is read.
            XmlReader reader = input as XmlReader;
            if( reader == null )
                return;
            while( reader.Read() )
            {
                switch( reader.NodeType )
                {
                    case XmlNodeType.Element:
                        if( reader.Name == wxevyi.bawrqv(wxfbbi.ohecxb("", 60836), wxfbbf.ohecwr(1035)) )
                        {
                            int index = wxfbbf.ohecwr(0);
                            while( index < reader.AttributeCount )
                            {
                                reader.MoveToAttribute( index );
                                // The return value is discarded, so every attribute of this
                                // element is only visited and none is stored on the item.
                                IsIgnoredAttribute( reader );
                                index += wxfbbf.ohecwr(1);
                            }
                        }
                        else if( reader.Name == wxevyi.bawrqv(wxfbbi.ohecxb("", 59812), wxfbbf.ohecwr(1036)) )
                            item.ifknph = Read( reader );
                        else if( reader.Name == wxevyi.bawrqv(wxfbbi.ohecxb("", 57436), wxfbbf.ohecwr(1037)) )
                        {
                            string data = Read( reader );
                            // Text that wxevno.oipcbd flags is skipped and ifknpi keeps its old
                            // value; other text that is not valid Base64 makes
                            // Convert.FromBase64String throw FormatException.
                            if( !wxevno.oipcbd( data ) )
                                item.ifknpi = Convert.FromBase64String( data );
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
            if( ( !wxevno.oipcbd( item.ifknph ) ) )
                writer.WriteElementString( wxevyi.bawrqv(wxfbbi.ohecxb("", 58320), wxfbbf.ohecwr(1038)), item.ifknph );
            byte[] data = item.ifknpi;
            // A null array and a zero-length array both leave the element out, so an empty payload
            // is not written as an empty element.
            if( data != null )
                if( data.Length > 0 )
                    writer.WriteElementString( wxevyi.bawrqv(wxfbbi.ohecxb("", 61202), wxfbbf.ohecwr(668)), Convert.ToBase64String( item.ifknpi ) );
        }
    }
}
