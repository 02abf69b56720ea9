/*
 * Builds pages from XML by creating a jyczuq for the given jyczfu, stored in afqpuj, and then
 * passing it the XML source through dmvmyj. The rieptd overloads differ only in the source form
 * (XmlDocument, XmlReader or file name) and in whether a jyczhg built from an XSL document or
 * file, or a Hashtable, is also passed to the jyczuq constructor. Each Generate method makes a
 * fresh XmlPageGenerator and calls the matching rieptd, so no state carries over between calls.
 */
using System.Xml;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class XmlPageGenerator : jyczhh
    {
        public override void rieptd(jyczfu jyczfuJyczfu, XmlDocument xmldoc)
        {
            // afqpuj is replaced on every call, so reusing one instance drops the previous jyczuq.
            this.afqpuj = new jyczuq(jyczfuJyczfu);
            this.afqpuj.dmvmyj(xmldoc);
        }
    
        public override void rieptd(jyczfu jyczfuJyczfu, string tmplfn)
        {
            this.afqpuj = new jyczuq(jyczfuJyczfu);
            this.afqpuj.dmvmyj(tmplfn);
        }
    
        public override void rieptd(jyczfu jyczfuJyczfu, XmlReader xmlr)
        {
            this.afqpuj = new jyczuq(jyczfuJyczfu);
            this.afqpuj.dmvmyj(xmlr);
        }
    
        /// <summary>
        /// Overloads that take an XSL document or file wrap it in a jyczhg, which is given to the
        /// jyczuq constructor before dmvmyj runs.
        /// </summary>
        public override void rieptd(jyczfu jyczfuJyczfu, XmlDocument xmldoc, XmlDocument xsldoc)
        {
            this.afqpuj = new jyczuq(jyczfuJyczfu, (new jyczhg(xsldoc)));
            this.afqpuj.dmvmyj(xmldoc);
        }
    
        public override void rieptd(jyczfu jyczfuJyczfu, XmlReader xmlr, string xslfn)
        {
            this.afqpuj = new jyczuq(jyczfuJyczfu, (new jyczhg(xslfn)));
            this.afqpuj.dmvmyj(xmlr);
        }
    
        public override void rieptd(jyczfu jyczfuJyczfu, string xmlfn, string xslfn)
        {
            this.afqpuj = new jyczuq(jyczfuJyczfu, (new jyczhg(xslfn)));
            this.afqpuj.dmvmyj(xmlfn);
        }
    
        /// <summary>
        /// The Hashtable goes unchanged to the jyczuq constructor in place of an XSL transform.
        /// </summary>
        public override void rieptd(jyczfu jyczfuJyczfu, string xmlfn, Hashtable htables)
        {
            this.afqpuj = new jyczuq(jyczfuJyczfu, htables);
            this.afqpuj.dmvmyj(xmlfn);
        }
    
        public override void rieptd(jyczfu jyczfuJyczfu, XmlReader xmlr, Hashtable htables)
        {
            this.afqpuj = new jyczuq(jyczfuJyczfu, htables);
            this.afqpuj.dmvmyj(xmlr);
        }
    
        /// <summary>
        /// The static Generate entry points each need no instance of their own: they create one,
        /// run the matching rieptd, and discard it.
        /// </summary>
        public static void Generate(jyczfu jyczfuJyczfu, XmlDocument xmldoc)
        {
            new XmlPageGenerator().rieptd(jyczfuJyczfu, xmldoc);
        }
    
        public static void Generate(jyczfu jyczfuJyczfu, string tmplfn)
        {
            new XmlPageGenerator().rieptd(jyczfuJyczfu, tmplfn);
        }
    
        public static void Generate(jyczfu jyczfuJyczfu, XmlReader xmlr)
        {
            new XmlPageGenerator().rieptd(jyczfuJyczfu, xmlr);
        }
    
        public static void Generate(jyczfu jyczfuJyczfu, XmlDocument xmldoc, XmlDocument xsldoc)
        {
            new XmlPageGenerator().rieptd(jyczfuJyczfu, xmldoc, xsldoc);
        }
        public static void Generate(jyczfu jyczfuJyczfu, string xmlfn, string xslfn)
        {
            new XmlPageGenerator().rieptd(jyczfuJyczfu, xmlfn, xslfn);
        }        
        public static void Generate(jyczfu jyczfuJyczfu, string xmlfn, Hashtable htables)
        {
            new XmlPageGenerator().rieptd(jyczfuJyczfu, xmlfn, htables);
        }
        public static void Generate(jyczfu jyczfuJyczfu, XmlReader xmlr, string xslfn)
        {
            new XmlPageGenerator().rieptd(jyczfuJyczfu, xmlr, xslfn);
        }
    
        public static void Generate(jyczfu jyczfuJyczfu, XmlReader xmlr, Hashtable htables)
        {
            new XmlPageGenerator().rieptd(jyczfuJyczfu, xmlr, htables);
        }
    }
}
