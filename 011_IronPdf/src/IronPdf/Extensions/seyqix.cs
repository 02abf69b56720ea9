/*
 * Resolves a license for a type by first parsing the text that the context returns from sprxbk
 * and, when that gives no result, parsing license text read from the type's assembly instead. A
 * license that parses is handed back to the context through sprxbl together with the text it came
 * from. Parsing goes through one parser held in a field and created on first use. Any exception
 * other than seyqci is wrapped in a seyqci that carries the type, the instance and the original
 * message.
 */
using System;


using System.IO;

using System.IO.IsolatedStorage;


namespace IronPdf.Extensions
{
    internal sealed class seyqix : seyqck
    {
        private seyqiy parser;
        public seyqix ()
        : base ()
        {
        }

        public override seyqiv GetLicense (seyqfy context,Type type,object instance)
        {
            seyqiv result;
            
            try
            {
                System.String txt =context .sprxbk (type);
                // A null context text skips parsing, and a text that parses to null also falls
                // through to the assembly text below.
                result =(txt == null) ? null: ParseLicense(txt,context,type,instance);
                if(result == null)
                {
                    txt = ReadAssemblyLicense (type, instance);
                    if (txt != null) 
                        result = ParseLicense(txt,context,type,instance);
                }
                if (result != null)
                {
                    // txt is whichever text produced the result, so the assembly text is stored
                    // when the context text was missing or did not parse.
                    context.sprxbl(type,txt);
                }
            }
            catch (Exception e)
            {
                // A seyqci thrown by the parser or by ReadAssemblyLicense is rethrown unchanged so
                // it is not wrapped a second time.
                if (e is seyqci) 
                    throw;
                throw new seyqci (type,instance,e.Message,e);
            }
            return result;
        }

        //Parse the license from the license text
        protected seyqiv ParseLicense(System.String licText,
        seyqfy context,Type type,object instance)
        {
            return GetParser(licText).wrvhvd(licText,context,type,instance);
        }




        protected System.String GetAssemblyLicenseText (Type type,object instance)
        {
            seyqiq resolver = new seyqiq ();
            return resolver.baosbx (type.Assembly);

        }
        private System.String ReadAssemblyLicense (Type type,object instance)
        {
            try
            {
                return GetAssemblyLicenseText (type,instance);
            }
            catch (Exception e)
            {
                throw new seyqci (".licx File Decryption is not in decipherable", e);
            }
        }
        /// <summary>
        /// Get the license parser, potentially is cached.
        /// </summary>
        private seyqiy GetParser(System.String text)
        {
            // The parser kind is fixed by the first text seen, and later calls reuse it whatever
            // their text.
            while (parser == null)
            {
                parser = seyqiy.ptcsrm(text);
            }
            return parser;
        }


    }
}
