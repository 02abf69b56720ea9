/*
 * Loads and saves course XML documents through XmlSerializer; subclasses call Deserialize<T> to
 * read a file as their own type and Write to save themselves.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alchemy.Logging;

namespace DorveNex
{
    public class CourseXmlDoc
    {
      protected static CourseXmlDoc Deserialize<T>(string xmlpath) where T : CourseXmlDoc
      {
        try
        {
          XmlSerializer xsSubmit = new XmlSerializer(typeof(T));
          using (TextReader reader =  new StreamReader(new FileStream(xmlpath, FileMode.Open)))
            return (T)xsSubmit.Deserialize(reader);
        }
        catch(Exception ex)
        {
          Logger.Log("XML Deserialize Error in "+xmlpath, typeof(CourseXmlDoc),LoggingLevel.MinorError);
          // Any open or parse failure has already been logged with the path, and is rethrown as a
          // plain Exception carrying the original's message and inner exception.
          throw new Exception(ex.Message, ex.InnerException);
        }
      }

      protected static void Write(string outpath, CourseXmlDoc xmlDoc)
      {
        using(TextWriter stringWriter = new StreamWriter(outpath))
        {
          XmlSerializer xmlserializer = new XmlSerializer(xmlDoc.GetType());
          XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
          // Mapping the empty prefix to the empty namespace keeps the xsi and xsd declarations out
          // of the root element.
          ns.Add("", "");
          xmlserializer.Serialize(stringWriter, xmlDoc, ns);
        }
      }
    }
}
