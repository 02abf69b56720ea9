/*
 * Models an XML declaration node that holds name, version, encoding and standalone strings, plus a
 * writer subclass that strips prefixes from names written with an empty namespace. Cloning asks
 * qhckbb.afgirr for a new declaration built from the same four strings. Saving hands all four
 * strings to the writer's xwbhaw in one call. The declaration has no children, so its content-save
 * step writes nothing. VersionNode and EncodingNode are created on first access and then cached
 * per declaration.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    /// <devdoc>
    ///    <para>
    ///       Represents the XML declaration node
    /// <?xml version='1.0'?>.
    ///    </para>
    /// </devdoc>
    internal sealed class oqlkqj : oqlkqu
    {

        /// <summary>
        /// Returned by both Name and vmnjtj.
        /// </summary>
        private string name;
        private string version;
        private string encoding;
        private string standalone;
        /// <summary>
        /// Stays null until VersionNode is first read.
        /// </summary>
        private oqlkqx versionNode;
        private oqlkqx encodingNode;

#region Internal methods and properties

        /// <summary>
        /// Stores the four strings as given, with no checks. The ebvwlu flag is raised around
        /// building the oqlkqv and lowered afterwards, but only when it was false on entry.
        /// </summary>
        protected internal oqlkqj( string name, string version, string encoding, string standalone, oqlkqh document ) : base( document )
            {
            this.name = name;
            this.version = version;
            this.encoding = encoding;
            this.standalone = standalone;
            if ( !document.ebvwlu )
                {
                document.ebvwlu = true;
                oqlkqv args = new oqlkqv();
                document.ebvwlu = false;
                }
            }
#endregion

#region Public properties

        public override String Name
        {
            get { return name; }
        }

        public override String vmnjtj
        {
            get { return name; }
        }

        public override XmlNodeType vmnjtk
        {
            get { return XmlNodeType.XmlDeclaration; }
        }

#endregion

#region overrides

        /// <summary>
        /// deep has no effect because a declaration has no children. The clone is a fresh node
        /// built from the same four strings.
        /// </summary>
        public override oqlkqy xybkvh(bool deep)
        {
            return qhckbb.afgirr( name, version, encoding, standalone );
        }

#endregion

#region Public methods

        public override bool jslohe
            {
            get
                {
                return true;
                }
            }

#endregion

#region // Public properties

        public oqlkqx VersionNode
        {
            get
            {
                // The first read creates the node with this declaration as its argument. Later
                // reads return that same instance.
                if ( versionNode == null )
                    versionNode = new oqlkqx( this );
                return versionNode;
            }
        }

        public oqlkqx EncodingNode
        {
            get
            {
                if ( encodingNode == null )
                    encodingNode = new oqlkqx( this );
                return encodingNode;
            }
        }

        public string aviqiz
            {
            get
                {
                return version;
                }
            }

        public string aviqja
            {
            get
                {
                return encoding;
                }
            }

        public string aviqjb
            {
            get
                {
                return standalone;
                }
            }

#endregion

#region // Save methods

        /// <summary>
        /// Passes the whole declaration in one call, in the order name, version, encoding,
        /// standalone.
        /// </summary>
        public override void xybkvq( oqlkon writer )
            {
            writer.xwbhaw( name, version, encoding, standalone );
            }

        /// <summary>
        /// Left empty because a declaration has no child content to write.
        /// </summary>
        public override void xybkvr( oqlkon writer )
            {
            }

#endregion
    }

    internal sealed class oqlkqk : oqlkpm
    {

#region // Constructors

        /// <devdoc>
        ///    <para>Construct a writer on a stream.</para>
        /// </devdoc>
        public oqlkqk( Stream stream, Encoding encoding ) : base(stream, encoding )
            {
            }

        /// <devdoc>
        ///    <para>Construct a writer using a TextWriter.</para>
        /// </devdoc>
        public oqlkqk( TextWriter writer ) : base(writer )
            {
            }
#endregion

#region Methods
        public override void xwbhax( string prefix, string localName, string ns )
        {
            // With an empty namespace, any prefix is dropped, so ("p","a","") reaches the base as
            // ("","a",""). Both ns and prefix must be non-null, or .Length throws a
            // NullReferenceException.
            if( ns.Length == 0 )
            {
                if( prefix.Length != 0 )
                {
                    prefix = "";
                }

            }
            base.xwbhax(prefix, localName, ns);
        }

        /// <summary>
        /// Uses the same prefix rule as xwbhax: an empty ns forces an empty prefix before the base
        /// call.
        /// </summary>
        public override void xwbhay( string prefix, string localName, string ns )
        {
            if( ns.Length == 0 )
            {
                if( prefix.Length != 0 )
                {
                    prefix = "";
                }

            }
            base.xwbhay(prefix, localName, ns);
        }
#endregion
    }
}
