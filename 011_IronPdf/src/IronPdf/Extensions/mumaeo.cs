/*
 * Signs and checks XML documents with an RSA key by wrapping SignedXml from
 * System.Security.Cryptography.Xml, and can also write out the key. The instance holds shared
 * state: the key, the loaded document, its signature element and the raw signature bytes. bplaxp
 * or bplaxt parses signed XML, finds the signature element, loads it into SignedXml and takes the
 * key from an RSAKeyValue clause in KeyInfo when one is present. bplaxu drops any existing
 * signature and appends a new enveloped signature over the whole document, and bplaxv checks the
 * signature against the held key. A document must be loaded, through bplaxp, bplaxt or the
 * internal constructor, before bplaxu, bplaxv or bplaxw is called, and a key must be set before
 * signing or checking.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace IronPdf.Extensions
{
    /// <summary> Represents an XML digital signature, defined by the W3C XML Digital
    /// Signature working group.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Instances of the class can be created by calling any of the constructors
    /// or by calling the <see cref="bplaxp" /> method.
    /// </para>
    /// <para>
    /// This class is a wrapper around the <see cref="SignedXml" /> class.
    /// </para>
    /// </remarks>
    internal sealed class mumaeo : mumafo, mumafp, mumaem, mumafn
    {
        // FIELDS

        // Private
        private RSA                 signingKey       ; // yteonw
        /// <summary>
        /// Only the internal constructor and bplaxt set this, so after a public constructor it
        /// stays null and GetEnvelope throws until a document is loaded.
        /// </summary>
        private XmlDocument         document         ; // xml
        /// <summary>
        /// When null, qghfnt returns an empty string instead of XML.
        /// </summary>
        private XmlElement          signatureElement ; // signature
        /// <summary>
        /// Public constructors start this as a fresh array, and AppendSignature or bplaxt later
        /// replaces it with the computed or parsed signature value.
        /// </summary>
        private byte[]              signatureBytes   ; // signatureValue

        // FIELDS
        public static readonly string           yrwssd   = mumats.wuqmqs(mumfwt.eyypbu("", 63297), mumfwq.eyypbk(343));
        /// <summary>
        /// When true, AppendSignature embeds the RSA key value in KeyInfo, so a later bplaxp or
        /// bplaxt on the output can recover a key.
        /// </summary>
        private bool                        includeKeyInfo   ; // yteonp



        // PROPERTIES

        public RSA yteonw { get { return signingKey  ; } set { signingKey   = value; } }

        public bool yteonp { get { return includeKeyInfo  ; } set { includeKeyInfo   = value; } }

        /// <summary>
        /// Returns the held array itself, so a caller that changes its contents changes this
        /// instance's bytes.
        /// </summary>
        public byte[] qghfns { get { return signatureBytes  ; } }

        internal string qghfnt
        {
            get
            {
                return signatureElement != null
                       ? signatureElement.OuterXml
                       : String.Empty;
            }
        }



        // INITIALIZATION

        public mumaeo( RSA key ) { if( key == null ) throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 63187), mumfwq.eyypbk(320))); else { signingKey   = key   ; signatureBytes = new byte[mumfwq.eyypbk(0)]; } }

        public mumaeo( RSA key, bool withKeyInfo ) { if( key == null ) throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 62699), mumfwq.eyypbk(321))); else { signingKey = key; yteonp = withKeyInfo; signatureBytes = new byte[mumfwq.eyypbk(0)]; } }

        /// <summary>
        /// Does no null checks; bplaxp passes a null key when the signature carries no RSAKeyValue.
        /// </summary>
        internal mumaeo( XmlDocument xml, XmlElement signature, RSA key, byte[] sigValue ) { document = xml; signatureElement = signature; signingKey = key; signatureBytes = sigValue; }



        public string yteonu { get { return yrwssd; } }

        byte[] mumafo.xrfpfw( byte[] data ){ throw new NotSupportedException( mumats.wuqmqs( mumfwt.eyypbu( "", 58250 ), mumfwq.eyypbk( 323 ) ) ); }

        /// <summary>
        /// The answer comes from bplaxv, so it depends on the held document and key.
        /// </summary>
        bool mumafo.xrfpfx( byte[] data, byte[] signature ) { return bplaxv(); }



        public void bplaxn( string path, bool publicOnly )
        {
            if( path == null ) throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59196), mumfwq.eyypbk(324))); else
            if( path.Length == 0 ) throw new ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 61114), mumfwq.eyypbk(325)));

            // StreamWriter creates the file, or overwrites it if it exists, and disposing it
            // flushes the key text.
            using( StreamWriter wrt = new StreamWriter( path ) ) WriteKey( wrt, publicOnly );
        }

        public void ysadgf( Stream stream, bool publicOnly )
        {
            if( stream == null ) throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60660), mumfwq.eyypbk(326)));

            // Disposing the StreamWriter also closes the caller's stream once the key is written.
            using( StreamWriter wrt = new StreamWriter( stream ) ) WriteKey( wrt, publicOnly );
        }



        /// <summary>
        /// Throws when no key is set; publicOnly chooses between writing the public parameters from
        /// mumanb.rcldep and the nkhgdj member of the result of mumanb.rclden.
        /// </summary>
        private void WriteKey( TextWriter writer, bool publicOnly )
        {
            RSA rsa = yteonw;

            if( rsa == null ) throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 60989), mumfwq.eyypbk(327)));

            {
                mumamp wrt = new mumamp( writer );

                if( publicOnly )
                {
                    mumaon prm = mumanb.rcldep( rsa );

                    wrt.delovk( new mumafw( prm ) );
                }
                    else
                {
                    mumanh prv = mumanb.rclden( rsa );

                    wrt.delovk( new mumafw( prv.nkhgdj ) );
                }
            }
        }

        /// <summary>
        /// With a key set, the value comes from a mumaen built over that key.
        /// </summary>
        public bool yteons { get { RSA rsa = yteonw; return rsa == null ? mumfwq.eyypbk(0) != 0 : new mumaen(rsa).yteons; } }

        public bool yteont { get { RSA rsa = yteonw; return rsa == null ? mumfwq.eyypbk(0) != 0 : new mumaen(rsa).yteont; } }

        public byte[] yteonv
        {
            // Returns null when no key is set.
            get { RSA rsa = yteonw; return rsa == null
                                           ? null
                                           : new mumaen(rsa).yteonv;
                }
            set
            {
                if( value == null) throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 61529), mumfwq.eyypbk(328)));

                // The setter builds a new key from the given bytes and replaces signingKey, but
                // leaves the document and signature fields untouched.
                mumaen akz = new mumaen();

                   akz.yteonv = value;
                signingKey = akz.xrfpfn();
            }
        }

        public bool yteonq { get { return signingKey == null ? mumfwq.eyypbk(0) != 0 : mumfwq.eyypbk(1) != 0; } }

        /// <summary>
        /// KeySize reports the key length in bits.
        /// </summary>
        public int yteonr { get { return signingKey == null ? mumfwq.eyypbk(0) : signingKey.KeySize; } }



        public static mumaeo bplaxp( string signedXml )
        {
            if( signedXml == null ) throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60747), mumfwq.eyypbk(329)));

            // Setting XmlResolver to null keeps parsing from fetching external resources; LoadXml
            // throws on malformed input.
            XmlDocument           xml = new XmlDocument(); xml.XmlResolver = null; xml.LoadXml( signedXml );
            XmlElement        sigElem = FindSignature(xml.DocumentElement);

            if( sigElem == null ) throw new ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 60734), mumfwq.eyypbk(330)));

            SignedXml sigXmlX = new SignedXml();
            sigXmlX.LoadXml( sigElem );

            // The key may be null here, and any later call that needs the key then throws from
            // GetKey.
            RSA rsaKey = ExtractKey( sigXmlX );

            return new mumaeo( xml, sigElem, rsaKey, sigXmlX.SignatureValue );
        }

        public static mumaeo bplaxq( string keyPath, string password = null )
        {
            if( keyPath == null ) throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58337), mumfwq.eyypbk(331)));

            // The password is optional and defaults to null for keys that have none.
            mumaix kky = mumaix.rcudbs( keyPath, password );

            return new mumaeo( kky.rcudbx() );
        }

        public static mumaeo bplaxr( string keyName )
        {
            if( keyName == null ) throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58270), mumfwq.eyypbk(332)));

            mumaix kky = mumaix.rcudbr( keyName );

            // rcudbr may return null, and then the result is null rather than an exception.
            return (kky == null)
                   ? null
                   : new mumaeo( kky.rcudbx() );
        }



        public mumaen bplaxs()
        {
            return new mumaen(GetKey());
        }

        public void bplaxt( string signedXml )
        {
            if( signedXml == null ) throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 63637), mumfwq.eyypbk(333)));

            XmlDocument doc = new XmlDocument(); doc.XmlResolver = null; doc.LoadXml( signedXml );

            XmlElement sigElem = FindSignature(doc.DocumentElement);

            // Input without a signature returns with all state unchanged, so the earlier document
            // and key stay in place.
            if( sigElem == null ) return;

            SignedXml sigXmlX = new SignedXml(); sigXmlX.LoadXml( sigElem );

            // The four fields are assigned only after parsing and loading have succeeded, so a
            // failure above leaves the previous state intact.
            document = doc;
            signingKey = ExtractKey( sigXmlX );
            signatureElement = sigElem;
            signatureBytes = sigXmlX.SignatureValue;
        }

        public void bplaxu()
        {
            XmlElement envelope    = GetEnvelope  ();
                       // The empty xpath means AppendSignature adds no XPath transform.
                       signatureElement = ReplaceSignature( envelope, String.Empty );
        }

        public bool bplaxv()
        {
            RSA rsaKey = GetKey();

            XmlElement envelope = GetEnvelope()                  ;
            // A document with no signature element gives false rather than throwing.
            XmlElement signature = FindSignature(envelope)          ; if( signature == null ) return false; // [No signature] --> false

            // Building SignedXml on the envelope lets the empty reference URI resolve to this
            // document, and CheckSignature uses the held key, not the KeyInfo in the XML.
            SignedXml sigXmlX = new SignedXml(envelope); sigXmlX.LoadXml( signature );

            return sigXmlX.CheckSignature(rsaKey);
        }

        public void bplaxw( XmlWriter writer )
        {
            if( writer == null ) throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 57704), mumfwq.eyypbk(334)));

            GetEnvelope().WriteTo( writer );
        }



        private RSA GetKey()
        {
            RSA rsa = yteonw; if( rsa == null ) throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 60704), mumfwq.eyypbk(314)));

            return rsa;
        }

        private XmlElement GetEnvelope()
        {
            if( document == null ) throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 58886), mumfwq.eyypbk(335)));

            return document.DocumentElement;
        }

        private XmlElement ReplaceSignature( XmlElement envelope, string xpath )
        {
            // Removing the old signature first keeps it out of the new digest and leaves a single
            // signature in the document.
            XmlElement oldSignature = FindSignature(envelope); if( oldSignature != null ) envelope.RemoveChild( oldSignature );

            return AppendSignature( envelope, xpath );
        }

        private XmlElement AppendSignature( XmlElement envelope, string xpath )
        {
            RSA rsaKey = GetKey();

            SignedXml sigXmlX = new SignedXml( envelope ); sigXmlX.SigningKey = rsaKey;

            sigXmlX.        SignedInfo.CanonicalizationMethod = mumats.wuqmqs(mumfwt.eyypbu("", 59130), mumfwq.eyypbk(337));
            sigXmlX.SignedInfo.SignatureMethod       = mumats.wuqmqs(mumfwt.eyypbu("", 61595), mumfwq.eyypbk(336));

            // An empty URI selects the whole containing document without comments.
            Reference reference = new Reference(); reference.Uri = string.Empty; // Sign entire document

            if( xpath != null && 0 < xpath.Length )
            {
                XmlDsigXPathTransform xt = CreateXPathTransform( xpath );
                reference.AddTransform( xt );
            }

            // The enveloped transform removes this Signature element from the digest; without it,
            // appending the signature inside the signed root would change the digested content.
            // The false argument excludes comments.
            reference.AddTransform( new XmlDsigEnvelopedSignatureTransform( false ) );

            sigXmlX.AddReference( reference );

            if( yteonp )
            {
                       KeyInfo ki = new KeyInfo();
                ki.AddClause( new RSAKeyValue( rsaKey ) );
                   sigXmlX.KeyInfo = ki;
            }

            // ComputeSignature needs SigningKey to hold a private key.
            sigXmlX.ComputeSignature();

            XmlElement result = sigXmlX.GetXml();

            // The new signature becomes the last child of the root element.
            envelope.AppendChild( result );

            signatureBytes = sigXmlX.SignatureValue;

            return result;
        }

        private static XmlElement FindSignature( XmlElement element )
        {
            XmlNamespaceManager nsm = new XmlNamespaceManager( element.OwnerDocument.NameTable ); nsm.AddNamespace( mumats.wuqmqs(mumfwt.eyypbu("", 59640), mumfwq.eyypbk(338)), mumats.wuqmqs(mumfwt.eyypbu("", 59376), mumfwq.eyypbk(339)) );

            // SelectSingleNode returns null when nothing matches, and callers treat null as no
            // signature.
            return (XmlElement)element.SelectSingleNode( mumats.wuqmqs(mumfwt.eyypbu("", 60780), mumfwq.eyypbk(340)), nsm );
        }

        private static XmlDsigXPathTransform CreateXPathTransform( string xpath )
        {
            XmlDocument xmlDoc = new XmlDocument();

            // The XPath expression is stored as element text so that LoadInnerXml can take it as a
            // node list.
            XmlElement xpNode = xmlDoc.CreateElement(mumats.wuqmqs(mumfwt.eyypbu("", 57889), mumfwq.eyypbk(341)));   xpNode.InnerText   = xpath;

            XmlDsigXPathTransform xpTrans = new XmlDsigXPathTransform(); xpTrans.LoadInnerXml( xpNode.SelectNodes(mumats.wuqmqs(mumfwt.eyypbu("", 60768), mumfwq.eyypbk(342))) );

            return xpTrans;
        }

        private static RSA ExtractKey( SignedXml signedXml )
        {
            // Only the first RSAKeyValue clause is used, other clause types are skipped, and the
            // result is null when KeyInfo is absent or has no such clause.
            RSA rsa = null; if( signedXml.KeyInfo != null ) foreach( object kc in signedXml.KeyInfo ) if( kc is RSAKeyValue ) { rsa = ((RSAKeyValue)kc).Key; break; }

            return rsa;
        }
    }

}
